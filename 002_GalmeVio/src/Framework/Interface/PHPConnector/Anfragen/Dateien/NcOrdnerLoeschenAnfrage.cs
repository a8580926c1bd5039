/*
 * Löscht den Ordner Pfad mit seinem ganzen Inhalt auf dem Webserver.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Löschen eines Ordners.
    /// </summary>
    internal class NcOrdnerLoeschenAnfrage : NcPfadAnfrage
    {
        internal NcOrdnerLoeschenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.OrdnerLoeschen)
        {
        }
    }
}
