/*
 * Das Hauptfenster des Programms. Es besteht aus den Bereichen Menüleiste, Toolbar, Hauptmenü
 * (links), Mitte, Werbung (rechts), Logging und Statusleiste (unten), hat eine Statusanzeige und
 * trägt das Hauptmenü NcTabMenue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI
{
    /// <summary>
    /// Das Hauptfenster.
    /// </summary>
    public class NcHauptfenster : NcForm, NiGUIDesgin
    {
        #region Konstruktor
        public NcHauptfenster()
        {
            Text = "GalmeVio";
            Size = new Size(1200, 800);
            StartPosition = FormStartPosition.CenterScreen;

            // Reihenfolge: das Hauptmenü zuerst, damit es den Raum füllt, den die anderen lassen; seine
            // Seiten nehmen die Ansichten der Vorgänge auf. Die Mitte erscheint erst mit Inhalt.
            Hauptmenue = Bereich(DockStyle.Fill, 0);
            Mitte = Bereich(DockStyle.Right, 0);
            Werbung = Bereich(DockStyle.Right, 0);
            Logging = Bereich(DockStyle.Bottom, 140);
            StatusLeiste = Bereich(DockStyle.Bottom, 0);
            Toolbar = Bereich(DockStyle.Top, 0);
            Menueleiste = Bereich(DockStyle.Top, 24);

            StatusAnzeige = new NcStatusAnzeige(this);
            TabMenue = new NcTabMenue();
            Hauptmenue.Control = TabMenue;
        }
        #endregion

        #region Eigenschaften
        public NiDesignBereich Menueleiste { get; private set; }
        public NiDesignBereich Toolbar { get; private set; }
        public NiDesignBereich Hauptmenue { get; private set; }
        public NiDesignBereich Mitte { get; private set; }
        public NiDesignBereich Logging { get; private set; }
        public NiDesignBereich Werbung { get; private set; }
        public NiDesignBereich StatusLeiste { get; private set; }
        public NiStatusAnzeige StatusAnzeige { get; private set; }

        /// <summary>
        /// Das Hauptmenü im Bereich Hauptmenue.
        /// </summary>
        public NcTabMenue TabMenue { get; private set; }
        #endregion

        #region Methoden
        public void ToFront()
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            BringToFront();
            Activate();
        }

        /// <summary>
        /// Legt einen Bereich an; ein Bereich ohne Größe bleibt verborgen, bis er Inhalt bekommt.
        /// </summary>
        private NiDesignBereich Bereich(DockStyle pDock, int pGroesse)
        {
            Panel lPanel = new Panel { Dock = pDock, Width = pGroesse, Height = pGroesse, Visible = pDock == DockStyle.Fill || pGroesse > 0 };
            Controls.Add(lPanel);
            NcDesignBereich lBereich = new NcDesignBereich(lPanel);
            if (!lPanel.Visible)
                lBereich.InhaltGeandertEvent += () => BereichEinblenden(lPanel);
            return lBereich;
        }

        /// <summary>
        /// Blendet einen Bereich ohne eigene Größe ein, sobald er Inhalt hat, und aus, wenn er leer ist.
        /// </summary>
        private static void BereichEinblenden(Panel pPanel)
        {
            pPanel.Visible = pPanel.Controls.Count > 0;
            if (pPanel.Visible && pPanel.Dock != DockStyle.Fill)
            {
                pPanel.Width = Math.Max(pPanel.Width, 400);
                pPanel.Height = Math.Max(pPanel.Height, 24);
            }
        }
        #endregion
    }
}
