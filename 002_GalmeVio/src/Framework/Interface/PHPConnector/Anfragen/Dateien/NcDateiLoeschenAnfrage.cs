/*
 * Löscht die Datei Pfad auf dem Webserver.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Löschen einer Datei.
    /// </summary>
    internal class NcDateiLoeschenAnfrage : NcPfadAnfrage
    {
        internal NcDateiLoeschenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.DateiLoeschen)
        {
        }
    }
}
