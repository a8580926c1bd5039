/*
 * Typklasse eines Kunden: hält je Feld von NcToKunde einen NeToMemberStatus, der bei einem neuen Tk
 * auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Kunde
    /// </summary>
    public class NcTkKunde : NcTk, NiTkKunde
    {
        #region Eigenschaften

        /// <summary>
        /// Status von KundenAdresse
        /// </summary>
        public NeToMemberStatus KundenAdresse { get; set; }

        /// <summary>
        /// Status von StandardAdressen
        /// </summary>
        public NeToMemberStatus StandardAdressen { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkKunde();
        }

        #endregion
    }
}
