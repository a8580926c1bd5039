/*
 * Transferobjekt einer Bestellung: Auftrags-Nr., Kunde, Liefer- und Rechnungsadresse sowie die
 * Listen der Positionen, Gutschriften und Gebühren, die die Auftragsansicht in ihren Unter-Grids
 * zeigt. Der Konstruktor legt den eigenen NcTkBestellung in Tk an.
 */
using System.Collections.Generic;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen
{
    /// <summary>
    /// TO fuer die Bestellung
    /// </summary>
    public class NcToBestellung : NcTo, NiToBestellung
    {
        #region Eigenschaften

        /// <summary>
        /// Nummer des Auftrags
        /// </summary>
        [NaFeldInformation("Auftrags-Nr.", 0)]
        public string AuftragsNr { get; set; }

        /// <summary>
        /// Kunde der Bestellung
        /// </summary>
        [NaInnerToInformation("Kunde")]
        public NiToKunde Kunde { get; set; }

        /// <summary>
        /// Lieferadresse der Bestellung
        /// </summary>
        [NaInnerToInformation("Lieferadresse")]
        public NiToAdresse Lieferadresse { get; set; }

        /// <summary>
        /// Rechnungsadresse der Bestellung
        /// </summary>
        [NaInnerToInformation("Rechnungsadresse")]
        public NiToAdresse Rechnungsadresse { get; set; }

        /// <summary>
        /// Positionen der Bestellung
        /// </summary>
        [NaFeldInformation(false)]
        public List<NiToBestellPosition> Positionen { get; set; }

        /// <summary>
        /// Gutschriften der Bestellung
        /// </summary>
        [NaFeldInformation(false)]
        public List<NiToGutschrift> Gutschriften { get; set; }

        /// <summary>
        /// Gebühren der Bestellung
        /// </summary>
        [NaFeldInformation(false)]
        public List<NiToGebuehr> Gebuehren { get; set; }

        /// <summary>
        /// Tk der Bestellung
        /// </summary>
        public NiTkBestellung Tk { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcToBestellung() : base()
        {
            Tk = new NcTkBestellung();
        }

        #endregion
    }
}
