/*
 * Die Verbindungsdaten eines PHP-Connectors, wie NcPHPConnector sie liest: Adresse des Skripts,
 * HTTP-Zugangsdaten, ob der Server GZip liefert, eine Verzögerung vor dem Lesen der Antwort und ob
 * die Antwort als UTF-8 gelesen wird.
 */
using System;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Verbindungsdaten des PHP-Connectors.
    /// </summary>
    internal class NcPHPConnectorModel
    {
        #region Eigenschaften
        /// <summary>
        /// Adresse des PHP-Connector-Skripts.
        /// </summary>
        public String URL { get; set; }

        public String HTTPBenutzer { get; set; }

        public String HTTPPasswort { get; set; }

        /// <summary>
        /// Ob der Server komprimierte Antworten liefern kann (Vorgabe für die Kompression).
        /// </summary>
        public bool GZipInstalliert { get; set; }

        public bool AufrufVerzoegerungVerwenden { get; set; }

        /// <summary>
        /// Wartezeit in Millisekunden zwischen Senden und Lesen.
        /// </summary>
        public int AufrufVerzoegerung { get; set; }

        public bool UTF8DekodierungVerwenden { get; set; }

        /// <summary>
        /// Der Rechnername aus der URL (Anzeigename des Connectors).
        /// </summary>
        public String Domain
        {
            get
            {
                Uri lUri;
                return Uri.TryCreate(URL, UriKind.Absolute, out lUri) ? lUri.Host : URL;
            }
        }
        #endregion
    }
}
