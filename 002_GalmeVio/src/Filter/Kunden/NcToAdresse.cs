/*
 * Describes one address as settable text properties plus a RegionInfo country object and an
 * NeAdressTyp value, deriving from NcTo and implementing NiToAdresse. Every property except Tk
 * carries NaFeldInformation with a label and a number. The constructor chains to the base and then
 * assigns a new NcTkAdresse to Tk, so Tk is never null directly after construction.
 */
using GalmeVio.Common.TOs;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;
using System.Globalization;

namespace GalmeVio.Filter.Kunden
{
    public class NcToAdresse : NcTo, NiToAdresse
    {
        [NaFeldInformation("Firma", 0)]
        public string Firma { get; set; }
        [NaFeldInformation("Anrede", 1)]
        public string Anrede { get; set; }
        [NaFeldInformation("Titel", 1)]
        public string Titel { get; set; }
        [NaFeldInformation("Vorname", 2)]
        public string Vorname { get; set; }
        [NaFeldInformation("Nachname", 3)]
        public string Nachname { get; set; }
        [NaFeldInformation("Ansprechpartner", 4)]
        public string Ansprechpartner { get; set; }
        [NaFeldInformation("Straße", 5)]
        public string Strasse { get; set; }
        [NaFeldInformation("Haus-Nr.", 6)]
        public string Hausnummer { get; set; }
        [NaFeldInformation("Zusatz", 17)]
        public string Zusatz { get; set; }
        [NaFeldInformation("Postfach", 7)]
        public string Postfach { get; set; }
        [NaFeldInformation("Packstation-Nr.", 8)]
        public string PackstationNr { get; set; }
        [NaFeldInformation("Post-Kunden-Nr.", 9)]
        public string PostKundenNr { get; set; }
        [NaFeldInformation("PLZ", 10)]
        public string PLZ { get; set; }
        [NaFeldInformation("Ort", 11)]
        public string Ort { get; set; }
        /// <summary>
        /// Land as text and LaenderInfo as a RegionInfo are separate properties; nothing here keeps
        /// them in step, so setting one leaves the other unchanged.
        /// </summary>
        [NaFeldInformation("Land", 12)]
        public string Land { get; set; }
        /// <summary>
        /// RegionInfo comes from System.Globalization and is the only reference-type property here
        /// apart from the strings and Tk; the constructor does not set it, so it starts as null.
        /// </summary>
        [NaFeldInformation("Länder-Info", 13)]
        public RegionInfo LaenderInfo { get; set; }
        [NaFeldInformation("Email", 14)]
        public string Emailadresse { get; set; }
        [NaFeldInformation("Telefon", 15)]
        public string Telefon { get; set; }
        [NaFeldInformation("Handy", 16)]
        public string Mobiltelefon { get; set; }
        [NaFeldInformation("Fax", 17)]
        public string Fax { get; set; }
        [NaFeldInformation("Adress-Typ", 18)]
        public NeAdressTyp AdressTyp { get; set; }
        public NiTkAdresse Tk { get; set; }

        public NcToAdresse()
            : base()
        {
            this.Tk = new GalmeVio.Framework.Filter.TKs.NcTkAdresse();
        }
    }
}
