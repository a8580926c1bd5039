/*
 * Typklasse eines Herstellers: hält je Feld von NcToHersteller einen NeToMemberStatus, der bei
 * einem neuen Tk auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Hersteller
    /// </summary>
    public class NcTkHersteller : NcTk, NiTkHersteller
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
        /// Status von ArtikelNr
        /// </summary>
        public NeToMemberStatus ArtikelNr { get; set; }

        /// <summary>
        /// Status von EAN
        /// </summary>
        public NeToMemberStatus EAN { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkHersteller();
        }

        #endregion
    }
}
