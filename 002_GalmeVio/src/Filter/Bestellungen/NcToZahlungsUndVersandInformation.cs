/*
 * Holds an order's payment details and its shipping details as plain settable properties, each
 * class deriving from NcTo and implementing its matching interface. Both constructors chain to the
 * base constructor and then put a new key object into Tk, so Tk is never null directly after
 * construction. Most properties carry NaFeldInformation with a label, a label plus a number, or
 * false. The payment class also nests a payment condition object marked with NaInnerToInformation.
 */
using System;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.TOs;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen
{
    public class NcToZahlungsInformation : NcTo, NiToZahlungsInformation
    {
        [NaFeldInformation(false)]
        public string Name { get; set; }
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }
        [NaFeldInformation("Brutto-Preis")]
        public double ZahlungsgebuehrenBrutto { get; set; }
        [NaFeldInformation("Netto-Preis")]
        public double ZahlungsgebuehrenNetto { get; set; }
        public double Steuersatz { get; set; }
        [NaInnerToInformation("Zahlungskondition")]
        public NiToZahlungsKondition ZahlungsKondition { get; set; }
        /// <summary>
        /// As a non-nullable DateTime, an unset payment date reads as DateTime.MinValue, not null,
        /// and the same holds for VersandDatum below.
        /// </summary>
        [NaFeldInformation("Bezahldatum")]
        public DateTime BezahlDatum { get; set; }
        public NiTkZahlungsInformation Tk { get; set; }

        public NcToZahlungsInformation() : base()
        {
            this.Tk = new GalmeVio.Framework.Filter.TKs.NcTkZahlungsInformation();
        }
    }

    public class NcToVersandInformation : NcTo, NiToVersandInformation
    {
        [NaFeldInformation(false)]
        public string Name { get; set; }
        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }
        [NaFeldInformation("Bescheibung", 1)]
        public string Beschreibung { get; set; }
        [NaFeldInformation("Versandgebühr brutto", 2)]
        public double VersandgebuehrenBrutto { get; set; }
        [NaFeldInformation("Versandgebühr netto", 3)]
        public double VersandgebuehrenNetto { get; set; }
        [NaFeldInformation("Steuersatz", 4)]
        public double Steuersatz { get; set; }
        [NaFeldInformation("Tracking-Nr.", 5)]
        public string TrackingNr { get; set; }
        [NaFeldInformation("Versanddatum", 6)]
        public DateTime VersandDatum { get; set; }
        public NiTkVersandInformation Tk { get; set; }

        public NcToVersandInformation()
            : base()
        {
            this.Tk = new GalmeVio.Framework.Filter.TKs.NcTkVersandInformation();
            
        }
    }
}
