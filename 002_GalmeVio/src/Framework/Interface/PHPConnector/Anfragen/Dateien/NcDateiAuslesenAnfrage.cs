/*
 * Liest den Inhalt der Datei Pfad; der Server schickt ihn Base64-kodiert als Wert.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Auslesen einer Datei.
    /// </summary>
    internal class NcDateiAuslesenAnfrage : NcPfadAnfrage
    {
        /// <summary>
        /// Der gelesene Inhalt, nachdem die Anfrage ausgeführt wurde.
        /// </summary>
        public byte[] Inhalt
        {
            get { return Convert.FromBase64String(((NcWertErgebnis)Ergebnis).Wert); }
        }

        internal NcDateiAuslesenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.DateiAuslesen)
        {
        }
    }
}
