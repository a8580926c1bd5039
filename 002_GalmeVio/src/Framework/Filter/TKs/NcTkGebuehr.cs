/*
 * Typklasse einer Gebühr: hält je Feld von NcToGebuehr einen NeToMemberStatus, der bei einem neuen
 * Tk auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Gebuehr
    /// </summary>
    public class NcTkGebuehr : NcTk, NiTkGebuehr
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
        /// Status von GebuehrBrutto
        /// </summary>
        public NeToMemberStatus GebuehrBrutto { get; set; }

        /// <summary>
        /// Status von GebuehrNetto
        /// </summary>
        public NeToMemberStatus GebuehrNetto { get; set; }

        /// <summary>
        /// Status von Steuersatz
        /// </summary>
        public NeToMemberStatus Steuersatz { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkGebuehr();
        }

        #endregion
    }
}
