/*
 * Typklasse einer Buchung: hält je Feld von NcToBuchung einen NeToMemberStatus, der bei einem neuen
 * Tk auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Buchung
    /// </summary>
    public class NcTkBuchung : NcTk, NiTkBuchung
    {
        #region Eigenschaften

        /// <summary>
        /// Status von Verwendungszweck
        /// </summary>
        public NeToMemberStatus Verwendungszweck { get; set; }

        /// <summary>
        /// Status von AuftragsNr
        /// </summary>
        public NeToMemberStatus AuftragsNr { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBuchung();
        }

        #endregion
    }
}
