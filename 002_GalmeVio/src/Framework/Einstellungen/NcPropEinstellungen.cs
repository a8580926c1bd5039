/*
 * Die programmweiten Einstellungen: Verbindungs-Timeout, Währungskurse (mit der Adresse des
 * Währungs-Webservice), die Platzierung der Reiter im Hauptmenü und die Adresse des Hilfeservers.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Einstellungen
{
    /// <summary>
    /// Programmeinstellungen.
    /// </summary>
    public class NcPropEinstellungen : NcEinstellungen
    {
        /// <summary>
        /// Timeout von Verbindungen in Sekunden.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public int VerbindungsTimeOut
        {
            get { return this.EigenschaftLaden<int>(30, () => VerbindungsTimeOut); }
            set { this.EigenschaftGeandert(() => VerbindungsTimeOut, value); }
        }

        /// <summary>
        /// Platzierung der Reiter in den Seiten des Hauptmenüs.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public NePlatzierungReiter PlatzierungReiter
        {
            get { return this.EigenschaftLaden<NePlatzierungReiter>(NePlatzierungReiter.Oben, () => PlatzierungReiter); }
            set { this.EigenschaftGeandert(() => PlatzierungReiter, value); }
        }

        /// <summary>
        /// Ob die Währungskurse tagesaktuell beim Webservice bestimmt werden.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public bool WaehrungskurseTagesaktuellBestimmen
        {
            get { return this.EigenschaftLaden<bool>(true, () => WaehrungskurseTagesaktuellBestimmen); }
            set { this.EigenschaftGeandert(() => WaehrungskurseTagesaktuellBestimmen, value); }
        }

        /// <summary>
        /// Manuell zugeordnete Währungskurse (Währungskürzel zu Faktor).
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public Dictionary<string, string> WaehrungskurseZuordnung
        {
            get { return this.EigenschaftLaden<Dictionary<string, string>>(new Dictionary<string, string>(), () => WaehrungskurseZuordnung); }
            set { this.EigenschaftGeandert(() => WaehrungskurseZuordnung, value); }
        }

        /// <summary>
        /// Basisadresse des Hilfeservers (Hilfeseiten, eingebettete Hilfe und ihre Bilder).
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public string HilfeURL
        {
            get { return this.EigenschaftLaden<string>(NcHilfe.mHILFE_URL, () => HilfeURL); }
            set { this.EigenschaftGeandert(() => HilfeURL, value); }
        }

        /// <summary>
        /// Adresse des Währungs-Webservice (tagesaktuelle Kurse).
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public string WaehrungsWebserviceAdresse
        {
            get { return this.EigenschaftLaden<string>("http://www.currencyserver.de/webservice/CurrencyServerWebService.asmx", () => WaehrungsWebserviceAdresse); }
            set { this.EigenschaftGeandert(() => WaehrungsWebserviceAdresse, value); }
        }
    }
}
