/*
 * Eine Aufgabengruppe des ThreadPools: nimmt Aufgaben auf und führt höchstens so viele gleichzeitig
 * aus, wie beim Erzeugen der Gruppe angegeben wurde.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Eine Gruppe von Aufgaben mit begrenzter Zahl gleichzeitig laufender Aufgaben.
    /// </summary>
    public interface NiTaskGroup
    {
        /// <summary>
        /// Reiht eine Aufgabe ein; sie startet, sobald in der Gruppe Platz ist.
        /// </summary>
        /// <param name="pName">Der Name der Aufgabe.</param>
        /// <param name="pAktion">Die auszuführende Aktion; sie erhält pParameter.</param>
        /// <param name="pParameter">Der Parameter der Aktion.</param>
        /// <param name="pPrioritaet">Die Priorität der Aufgabe.</param>
        /// <returns>Die eingereihte Aufgabe.</returns>
        NiTask QueTask(String pName, Func<Object, Object> pAktion, Object pParameter, NeTaskPrioritaet pPrioritaet);
    }
}
