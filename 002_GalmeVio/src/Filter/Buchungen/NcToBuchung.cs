/*
 * Transferobjekt einer Buchung (Zahlungseingang): ihr Verwendungszweck und die Nummer des
 * zugeordneten Auftrags. Der Konstruktor legt den eigenen NcTkBuchung in Tk an.
 */
using System;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Buchungen
{
    /// <summary>
    /// TO fuer die Buchung
    /// </summary>
    public class NcToBuchung : NcTo, NiToBuchung
    {
        #region Eigenschaften

        /// <summary>
        /// Verwendungszweck der Buchung
        /// </summary>
        [NaFeldInformation("Verwendungszweck", 0)]
        public String Verwendungszweck { get; set; }

        /// <summary>
        /// Nummer des zugeordneten Auftrags
        /// </summary>
        [NaFeldInformation("Auftrags-Nr.", 1)]
        public String AuftragsNr { get; set; }

        /// <summary>
        /// Tk der Buchung
        /// </summary>
        public NiTkBuchung Tk { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcToBuchung() : base()
        {
            Tk = new NcTkBuchung();
        }

        #endregion
    }
}
