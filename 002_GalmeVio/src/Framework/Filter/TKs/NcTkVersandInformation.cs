/*
 * Typklasse der Versandinformation: hält je Feld von NcToVersandInformation einen NeToMemberStatus,
 * der bei einem neuen Tk auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer VersandInformation
    /// </summary>
    public class NcTkVersandInformation : NcTk, NiTkVersandInformation
    {
        #region Eigenschaften

        /// <summary>
        /// Status von Name
        /// </summary>
        public NeToMemberStatus Name { get; set; }

        /// <summary>
        /// Status von Bezeichnung
        /// </summary>
        public NeToMemberStatus Bezeichnung { get; set; }

        /// <summary>
        /// Status von Beschreibung
        /// </summary>
        public NeToMemberStatus Beschreibung { get; set; }

        /// <summary>
        /// Status von VersandgebuehrenBrutto
        /// </summary>
        public NeToMemberStatus VersandgebuehrenBrutto { get; set; }

        /// <summary>
        /// Status von VersandgebuehrenNetto
        /// </summary>
        public NeToMemberStatus VersandgebuehrenNetto { get; set; }

        /// <summary>
        /// Status von Steuersatz
        /// </summary>
        public NeToMemberStatus Steuersatz { get; set; }

        /// <summary>
        /// Status von TrackingNr
        /// </summary>
        public NeToMemberStatus TrackingNr { get; set; }

        /// <summary>
        /// Status von VersandDatum
        /// </summary>
        public NeToMemberStatus VersandDatum { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkVersandInformation();
        }

        #endregion
    }
}
