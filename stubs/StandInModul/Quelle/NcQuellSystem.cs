/*
 * Stand-in: das Quellsystem, ein Host-Programm, aus dem die Vorgänge übertragen. Seine Datensätze
 * liegen in Quelle/Daten neben dem Modul; seine FilterItemGroup bietet je Vorgangsart einen
 * Exportfilter an.
 */

using GalmeVio.Framework.General;

namespace GalmeVio.StandInModul.Quelle
{
    /// <summary>
    /// Das Quellsystem.
    /// </summary>
    public class NcQuellSystem : NcStandInSystem
    {
        public NcQuellSystem()
            : base("Quellsystem", "Quelle")
        {
            NcEnvironment.InterfaceItems.Add(this);
            FilterItemGroup = new NcQuellFilterItemGroup(this);
        }

        /// <summary>
        /// Die FilterItemGroup des Quellsystems.
        /// </summary>
        public NcQuellFilterItemGroup FilterItemGroup { get; private set; }
    }
}
