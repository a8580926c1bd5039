/*
 * Declares the booking import filter. Bookings are passed and returned as IList<NiToBuchung>
 * rather than List, and every import call carries pNurKomplettImportieren. Orders are linked
 * either per booking through AuftragAutomatischZuordnen or for a whole batch through
 * AuftraegeManuellZuordnen. The batch form needs a Windows Forms parent control because it shows a
 * window. BuchungBereitsGebucht lets a caller test a single booking before posting it again.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Buchungen.Import
{
    public interface NiBuchungenImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        /// <summary>
        /// Importiert die Buchungen in GardeNo
        /// </summary>
        IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, Boolean pNurKomplettImportieren);

        /// <summary>
        /// Ordnet zu den Buchungen den entsprechenden Auftrag zu.
        /// </summary>
        /// <param name="pBuchung">Die Buchung welche eine Auftragsnr hat.</param>
        void AuftragAutomatischZuordnen(NiToBuchung pBuchung);

        /// <summary>
        /// Methode für den manuellen Modus beim zuordnen der Auftragsnummer. Dabei muss ein Control mitgeben werden welches das Parent-Control ist. Dieses MessageBox-Control wird für die 			Anzeige eines kleine Benutzeroberfläche benötigt welche das Problem des Zuordnung der Buchung anzeigt und oder das ein Auftrag für die Buchung gefunden werden konnte. Diese kleine 			Benutzeroberfläche dient dem Zweck das Buchunge ggf. nachträglich korrigiert oder überarbeitet werden müssen.
        /// </summary>
        /// <param name="pBuchungen"></param>
        /// <param name="pParentControl"></param>
        void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchungen, System.Windows.Forms.Control pParentControl);

        /// <summary>
        /// Gibt an ob die Buchungen bereits gebucht sind.
        /// </summary>
        Boolean BuchungBereitsGebucht(NiToBuchung pBuchung);
    }
}
