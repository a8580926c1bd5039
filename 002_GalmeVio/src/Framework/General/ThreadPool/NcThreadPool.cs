/*
 * Der ThreadPool des Programms (NcEnvironment.ThreadPool): erzeugt Aufgabengruppen, in denen die
 * Filter ihre Abruf- und Übertragungsaufgaben einreihen.
 */
using System;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Erzeugt Aufgabengruppen.
    /// </summary>
    public class NcThreadPool
    {
        #region Methoden
        /// <summary>
        /// Erzeugt eine Aufgabengruppe.
        /// </summary>
        /// <param name="pName">Der Name der Gruppe.</param>
        /// <param name="pAnzahlParallel">Wie viele Aufgaben der Gruppe höchstens gleichzeitig laufen.</param>
        public NiTaskGroup TaskGroupErzeugen(String pName, Int32 pAnzahlParallel)
        {
            return new NcTaskGroup(pName, pAnzahlParallel);
        }
        #endregion
    }
}
