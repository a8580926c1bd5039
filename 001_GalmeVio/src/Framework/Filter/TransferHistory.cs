/*
 * Records and reads transfer history per process. Entries are saved under a process with a key
 * string and read back as string lists, for the process or for a date range. A parameterless event
 * signals that an entry was saved.
 */
using GalmeVio.Framework.General.Vorgaenge;
using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.Filter
{
    public delegate void NdTransferHistorienEintragGespeichert();

    public interface NiTransferHistorie
    {
        void EinzelEintragSpeichern(NiVorgang pVorgang, String pSchluesse);
        void EintragSpeichern(NiVorgang pVorgang, String pSchluesse);
        List<String> EintragAbrufen(NiVorgang pVorgang);
        List<String> EintraegeAbrufen(NiVorgang pVorgang, DateTime pVon, DateTime pBis);

        void Show();

        event NdTransferHistorienEintragGespeichert TransferHistorienEintragGespeichertEvent;
    }
}
