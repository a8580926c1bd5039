/*
 * Eine Aufgabengruppe: reiht Aufgaben in eine Warteschlange und startet davon höchstens
 * pAnzahlParallel gleichzeitig, jede auf einem eigenen Hintergrund-Thread. Endet eine Aufgabe,
 * startet die nächste wartende.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Aufgabengruppe mit begrenzter Zahl gleichzeitig laufender Aufgaben.
    /// </summary>
    public class NcTaskGroup : NiTaskGroup
    {
        #region Felder
        private readonly Object mSperre = new Object();
        private readonly Queue<NcTask> mWartend = new Queue<NcTask>();
        private readonly String mName;
        private readonly Int32 mAnzahlParallel;
        private Int32 mLaufend;
        #endregion

        #region Konstruktor
        internal NcTaskGroup(String pName, Int32 pAnzahlParallel)
        {
            mName = pName;
            mAnzahlParallel = pAnzahlParallel;
        }
        #endregion

        #region Methoden
        public NiTask QueTask(String pName, Func<Object, Object> pAktion, Object pParameter, NeTaskPrioritaet pPrioritaet)
        {
            NcTask lTask = new NcTask(mName + ":" + pName, pAktion, pParameter, this);
            lock (mSperre)
            {
                mWartend.Enqueue(lTask);
            }
            NaechsteStarten();
            return lTask;
        }

        /// <summary>
        /// Meldet das Ende einer laufenden Aufgabe und startet die nächste wartende.
        /// </summary>
        internal void TaskBeendet()
        {
            lock (mSperre)
            {
                mLaufend--;
            }
            NaechsteStarten();
        }

        /// <summary>
        /// Startet wartende Aufgaben, solange Platz ist; abgebrochene wartende werden übergangen.
        /// </summary>
        private void NaechsteStarten()
        {
            lock (mSperre)
            {
                while (mLaufend < mAnzahlParallel && mWartend.Count > 0)
                {
                    if (mWartend.Dequeue().Starten())
                        mLaufend++;
                }
            }
        }
        #endregion
    }
}
