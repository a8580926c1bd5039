/*
 * Typklasse des automatischen Vorgangs: je angezeigtem Feld von NcToAutomatischerVorgang
 * (Aktiviert, Name, Status) ein NeToMemberStatus. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    /// <summary>
    /// Typklasse fuer den automatischen Vorgang
    /// </summary>
    internal class NcTkAutomatischerVorgang : NcTk
    {
        #region Eigenschaften

        /// <summary>
        /// Status von Aktiviert
        /// </summary>
        public NeToMemberStatus Aktiviert { get; set; }

        /// <summary>
        /// Status von Name
        /// </summary>
        public NeToMemberStatus Name { get; set; }

        /// <summary>
        /// Status von Status
        /// </summary>
        public NeToMemberStatus Status { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkAutomatischerVorgang();
        }

        #endregion
    }
}
