/*
 * Typklasse eines Bildes: hält je Feld von NcToBild einen NeToMemberStatus, der bei einem neuen Tk
 * auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Bild
    /// </summary>
    public class NcTkBild : NcTk, NiTkBild
    {
        #region Eigenschaften

        /// <summary>
        /// Status von Name
        /// </summary>
        public NeToMemberStatus Name { get; set; }

        /// <summary>
        /// Status von Pfad
        /// </summary>
        public NeToMemberStatus Pfad { get; set; }

        /// <summary>
        /// Status von Zugriffsart
        /// </summary>
        public NeToMemberStatus Zugriffsart { get; set; }

        /// <summary>
        /// Status von MD5Hash
        /// </summary>
        public NeToMemberStatus MD5Hash { get; set; }

        /// <summary>
        /// Status von Bild
        /// </summary>
        public NeToMemberStatus Bild { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBild();
        }

        #endregion
    }
}
