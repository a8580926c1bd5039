/*
 * Liest die MD5-Prüfsumme der Datei Pfad (32 Hex-Zeichen).
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage der Prüfsumme einer Datei.
    /// </summary>
    internal class NcPruefsummeAuslesenAnfrage : NcPfadAnfrage
    {
        internal NcPruefsummeAuslesenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.PruefsummeAuslesen)
        {
        }
    }
}
