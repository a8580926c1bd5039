/*
 * Die Einstellungen, die das Info-Fenster zeigt und nutzt: Kundendaten (Firma, Name, Vorname),
 * Registrierungsschlüssel, Lizenzserver (wird nur angezeigt, nie angefragt) und die
 * Support-Adresse, an die Logdaten gesendet werden.
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Dokumentation.Info
{
    /// <summary>
    /// Kunden-, Lizenz- und Supportdaten.
    /// </summary>
    public class NcPropInfo : NcEinstellungen
    {
        /// <summary>
        /// Firma, Name and Vorname feed NcInfoModel's info data, and its log-data e-mail puts them
        /// in the subject as "Firma (Vorname Name)".
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Firma
        {
            // The first argument here is String.Empty, as for every property except
            // SupportEmailAdresse. The lambda names the property itself, so the reference stays in
            // step if the property is renamed.
            get { return this.EigenschaftLaden<String>(String.Empty, () => Firma); }
            set { this.EigenschaftGeandert(() => Firma, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Name
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => Name); }
            set { this.EigenschaftGeandert(() => Name, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Vorname
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => Vorname); }
            set { this.EigenschaftGeandert(() => Vorname, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Registrierungsschluessel
        {
            // Goes into the info data under the key "Registrierungsschluessel", and so into the
            // text of every log-data e-mail.
            get { return this.EigenschaftLaden<String>(String.Empty, () => Registrierungsschluessel); }
            set { this.EigenschaftGeandert(() => Registrierungsschluessel, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Lizenzserver
        {
            // Only collected into the info data; nothing in this code contacts the server.
            get { return this.EigenschaftLaden<String>(String.Empty, () => Lizenzserver); }
            set { this.EigenschaftGeandert(() => Lizenzserver, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String SupportEmailAdresse
        {
            // Unlike the others, this passes a non-empty address string. LogEmailversenden adds
            // the value returned here as the e-mail's only recipient.
            get { return this.EigenschaftLaden<String>("support@vendor.example", () => SupportEmailAdresse); }
            set { this.EigenschaftGeandert(() => SupportEmailAdresse, value); }
        }
    }
}
