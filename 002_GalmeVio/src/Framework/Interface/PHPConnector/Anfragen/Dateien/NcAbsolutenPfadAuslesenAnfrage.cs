/*
 * Liest den absoluten Pfad der Datei oder des Ordners Pfad auf dem Webserver.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage des absoluten Pfads.
    /// </summary>
    internal class NcAbsolutenPfadAuslesenAnfrage : NcPfadAnfrage
    {
        internal NcAbsolutenPfadAuslesenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.AbsolutenPfadAuslesen)
        {
        }
    }
}
