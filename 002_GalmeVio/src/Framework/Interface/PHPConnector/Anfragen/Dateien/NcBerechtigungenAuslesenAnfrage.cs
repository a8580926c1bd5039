/*
 * Liest die Rechte der Datei oder des Ordners Pfad; der Wert ist oktal wie bei chmod (z. B. 644).
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage der Rechte einer Datei.
    /// </summary>
    internal class NcBerechtigungenAuslesenAnfrage : NcPfadAnfrage
    {
        internal NcBerechtigungenAuslesenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.BerechtigungenAuslesen)
        {
        }
    }
}
