/*
 * Stand-in: das Quellsystem, ein Host-Programm, aus dem die Vorgänge übertragen. Seine Datensätze
 * liegen in Quelle/Daten neben dem Modul; seine FilterItemGroup bietet je Vorgangsart einen
 * Exportfilter an.
 */
using System;
using System.IO;

namespace GalmeVio.StandInModul.Quelle
{
    /// <summary>
    /// Das Quellsystem.
    /// </summary>
    public class NcQuellSystem : NcStandInSystem
    {
        public NcQuellSystem()
            : base("Quellsystem")
        {
            new NcQuellFilterItemGroup(this);
        }

        public override String Ordner
        {
            get { return Path.Combine(ModulOrdner, "Quelle", "Daten"); }
        }
    }
}
