/*
 * Eine Aufgabe einer Aufgabengruppe: meldet, ob sie beendet ist, und lässt sich abbrechen.
 */
using System;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Eine eingereihte oder laufende Aufgabe.
    /// </summary>
    public interface NiTask
    {
        /// <summary>
        /// Ob die Aufgabe beendet (ausgeführt, fehlgeschlagen oder abgebrochen) ist.
        /// </summary>
        Boolean Beendet { get; }

        /// <summary>
        /// Bricht die Aufgabe ab: eine wartende startet nicht mehr, eine laufende wird beendet.
        /// </summary>
        void TaskAbbrechen();
    }
}
