/*
 * Die Statusanzeige des Hauptfensters: ein kleines Fenster über dem Hauptfenster mit Titel und
 * Text (und einem Abbrechen-Knopf, wenn Abbrechen gesetzt ist), solange ein Vorgang arbeitet.
 * Anzeigen und Schliessen dürfen aus jedem Thread kommen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Statusanzeige für laufende Vorgänge.
    /// </summary>
    public class NcStatusAnzeige : NiStatusAnzeige
    {
        #region Felder
        private readonly Form mBesitzer;
        private NcForm mFenster;
        #endregion

        #region Konstruktor
        public NcStatusAnzeige(Form pBesitzer)
        {
            mBesitzer = pBesitzer;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Ob die Statusanzeige offen ist.
        /// </summary>
        public Boolean Offen
        {
            get { return mFenster != null; }
        }

        /// <summary>
        /// Wird beim Klick auf Abbrechen aufgerufen; ohne sie bleibt der Knopf verborgen.
        /// </summary>
        public Action Abbrechen { get; set; }
        #endregion

        #region Methoden
        public void Anzeigen(String pTitel, String pText)
        {
            ImUIThread(() =>
            {
                if (mFenster == null)
                {
                    mFenster = new NcForm { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, Size = new Size(360, 130), ShowInTaskbar = false, ControlBox = false };
                    mFenster.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                    Button lAbbrechen = new Button { Dock = DockStyle.Bottom, Text = "Abbrechen" };
                    lAbbrechen.Click += (s, e) => { if (Abbrechen != null) Abbrechen(); };
                    mFenster.Controls.Add(lAbbrechen);
                    mFenster.Show(mBesitzer);
                }
                mFenster.Text = pTitel;
                mFenster.Controls[0].Text = pText;
                mFenster.Controls[1].Visible = Abbrechen != null;
            });
        }

        public void Schliessen()
        {
            ImUIThread(() =>
            {
                if (mFenster != null)
                {
                    mFenster.Close();
                    mFenster = null;
                }
            });
        }

        private void ImUIThread(Action pAktion)
        {
            if (mBesitzer.IsHandleCreated && mBesitzer.InvokeRequired)
                mBesitzer.Invoke(pAktion);
            else
                pAktion();
        }
        #endregion
    }
}
