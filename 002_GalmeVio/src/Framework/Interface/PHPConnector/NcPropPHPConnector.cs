/*
 * Die gespeicherten Verbindungsdaten des PHP-Connectors eines Vorgangs.
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Einstellungen des PHP-Connectors je Vorgang.
    /// </summary>
    public class NcPropPHPConnector : NcEinstellungen
    {
        /// <summary>
        /// Every property reads and writes its value through the NcEinstellungen base for the given
        /// Vorgang. Each instance is bound to that one Vorgang.
        /// </summary>
        public NcPropPHPConnector(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }

        /// <summary>
        /// Each property is marked as a local setting. The getter passes a fallback value (here
        /// String.Empty), and the setter hands the new value to EigenschaftGeandert.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String URL
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => URL); }
            set { this.EigenschaftGeandert(() => URL, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String HTTPBenutzer
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => HTTPBenutzer); }
            set { this.EigenschaftGeandert(() => HTTPBenutzer, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String HTTPPasswort
        {
            // Read and written as a plain String, like the other values. The view masks it only on
            // screen.
            get { return this.EigenschaftLaden<String>(String.Empty, () => HTTPPasswort); }
            set { this.EigenschaftGeandert(() => HTTPPasswort, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public bool GZipInstalliert
        {
            // Falls back to false, so when nothing else is set the settings say the server has no
            // GZip.
            get { return this.EigenschaftLaden<bool>(false, () => GZipInstalliert); }
            set { this.EigenschaftGeandert(() => GZipInstalliert, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public bool AufrufVerzoegerungVerwenden
        {
            get { return this.EigenschaftLaden<bool>(false, () => AufrufVerzoegerungVerwenden); }
            set { this.EigenschaftGeandert(() => AufrufVerzoegerungVerwenden, value); }
        }

        /// <summary>
        /// No range check here. Values above 60000 are limited only when the view shows them.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public int AufrufVerzoegerung
        {
            // Falls back to 0 milliseconds. It is only used together with
            // AufrufVerzoegerungVerwenden.
            get { return this.EigenschaftLaden<int>(0, () => AufrufVerzoegerung); }
            set { this.EigenschaftGeandert(() => AufrufVerzoegerung, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public bool UTF8DekodierungVerwenden
        {
            // Unlike the other flags, this falls back to true, so answers are decoded as UTF-8
            // unless it is switched off.
            get { return this.EigenschaftLaden<bool>(true, () => UTF8DekodierungVerwenden); }
            set { this.EigenschaftGeandert(() => UTF8DekodierungVerwenden, value); }
        }
    }
}
