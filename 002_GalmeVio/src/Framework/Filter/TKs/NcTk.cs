/*
 * Basisklasse aller Typklassen (Tk). Jede Typklasse hält je Feld ihres TOs einen NeToMemberStatus
 * und liefert mit New einen frischen Tk ihres eigenen Typs.
 */
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Basis aller Typklassen.
    /// </summary>
    public abstract class NcTk : NiTk
    {
        /// <summary>
        /// Erstellt einen neuen Tk desselben Typs in seiner Grundform.
        /// </summary>
        public abstract NiTk New();
    }
}
