/*
 * Die Proxy-Einstellungen des Programms für HTTP-Verbindungen (PHP-Connector, Hilfe): ob ein Proxy
 * verwendet wird und seine Adresse. Erreichbar über NcEnvironment.Proxy.
 */
using System;
using System.Net;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Einstellungen
{
    /// <summary>
    /// Proxy-Einstellungen.
    /// </summary>
    public class NcPropProxy : NcEinstellungen
    {
        #region Eigenschaften
        /// <summary>
        /// Ob HTTP-Verbindungen über den Proxy gehen.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public Boolean HTTPProxyVerwenden
        {
            get { return this.EigenschaftLaden<Boolean>(false, () => HTTPProxyVerwenden); }
            set { this.EigenschaftGeandert(() => HTTPProxyVerwenden, value); }
        }

        /// <summary>
        /// Adresse des Proxys, z. B. http://proxy:8080.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String HTTPProxyAdresse
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => HTTPProxyAdresse); }
            set { this.EigenschaftGeandert(() => HTTPProxyAdresse, value); }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Der Proxy für HttpWebRequest und WebClient.
        /// </summary>
        public IWebProxy GetHTTPWebProxy()
        {
            return new WebProxy(HTTPProxyAdresse);
        }
        #endregion
    }
}
