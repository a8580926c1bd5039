/*
 * Eine Aufgabe einer Aufgabengruppe: läuft auf einem eigenen Hintergrund-Thread, loggt einen
 * Fehler ihrer Aktion statt ihn weiterzuwerfen und meldet ihr Ende der Gruppe. Abbrechen verhindert
 * den Start einer wartenden Aufgabe und beendet eine laufende mit Thread.Abort.
 */
using System;
using System.Threading;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Eine Aufgabe.
    /// </summary>
    public class NcTask : NiTask
    {
        #region Felder
        private readonly Object mSperre = new Object();
        private readonly String mName;
        private readonly Func<Object, Object> mAktion;
        private readonly Object mParameter;
        private readonly NcTaskGroup mGruppe;
        private Thread mThread;
        private volatile Boolean mBeendet;
        #endregion

        #region Konstruktor
        internal NcTask(String pName, Func<Object, Object> pAktion, Object pParameter, NcTaskGroup pGruppe)
        {
            mName = pName;
            mAktion = pAktion;
            mParameter = pParameter;
            mGruppe = pGruppe;
        }
        #endregion

        #region Eigenschaften
        public Boolean Beendet
        {
            get { return mBeendet; }
        }
        #endregion

        #region Methoden
        public void TaskAbbrechen()
        {
            lock (mSperre)
            {
                if (mBeendet)
                    return;
                if (mThread == null)
                    mBeendet = true;
                else
                    mThread.Abort();
            }
        }

        /// <summary>
        /// Startet die Aufgabe; false, wenn sie vorher abgebrochen wurde.
        /// </summary>
        internal Boolean Starten()
        {
            lock (mSperre)
            {
                if (mBeendet)
                    return false;
                mThread = new Thread(Ausfuehren) { IsBackground = true, Name = mName };
                mThread.Start();
                return true;
            }
        }

        private void Ausfuehren()
        {
            try
            {
                mAktion(mParameter);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception lException)
            {
                NcEnvironment.Log.Error(lException, false, "Die Aufgabe {0} ist fehlgeschlagen: {1}", mName, lException.Message);
            }
            finally
            {
                mBeendet = true;
                mGruppe.TaskBeendet();
            }
        }
        #endregion
    }
}
