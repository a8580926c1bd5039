/*
 * Die Priorität, mit der eine Aufgabe in eine Aufgabengruppe des ThreadPools eingereiht wird.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Priorität einer Aufgabe.
    /// </summary>
    public enum NeTaskPrioritaet
    {
        /// <summary>
        /// Die Aufgabe wird in der Reihenfolge des Einreihens ausgeführt.
        /// </summary>
        Normal
    }
}
