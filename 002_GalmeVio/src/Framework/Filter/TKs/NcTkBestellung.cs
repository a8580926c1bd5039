/*
 * Typklasse einer Bestellung: hält je Feld von NcToBestellung einen NeToMemberStatus, der bei einem
 * neuen Tk auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Bestellung
    /// </summary>
    public class NcTkBestellung : NcTk, NiTkBestellung
    {
        #region Eigenschaften

        /// <summary>
        /// Status von AuftragsNr
        /// </summary>
        public NeToMemberStatus AuftragsNr { get; set; }

        /// <summary>
        /// Status von Kunde
        /// </summary>
        public NeToMemberStatus Kunde { get; set; }

        /// <summary>
        /// Status von Lieferadresse
        /// </summary>
        public NeToMemberStatus Lieferadresse { get; set; }

        /// <summary>
        /// Status von Rechnungsadresse
        /// </summary>
        public NeToMemberStatus Rechnungsadresse { get; set; }

        /// <summary>
        /// Status von Positionen
        /// </summary>
        public NeToMemberStatus Positionen { get; set; }

        /// <summary>
        /// Status von Gutschriften
        /// </summary>
        public NeToMemberStatus Gutschriften { get; set; }

        /// <summary>
        /// Status von Gebuehren
        /// </summary>
        public NeToMemberStatus Gebuehren { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBestellung();
        }

        #endregion
    }
}
