/*
 * Ein Bereich des Hauptfensters (Menüleiste, Hauptmenü, Mitte, Logging, ...): ein Panel, das ein
 * Steuerelement oder Gruppen, Reiter und Eigenschaften aufnimmt und sichtbar oder unsichtbar ist.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Ein Bereich des Hauptfensters.
    /// </summary>
    public class NcDesignBereich : NcDesignElement, NiDesignBereich
    {
        public NcDesignBereich(Panel pPanel)
            : base(pPanel)
        {
            Groups = new NcDesignGruppen(pPanel);
            Tabs = new NcDesignReiterSammlung(pPanel);
            Properties = new NcDesignEigenschaften(pPanel);
            pPanel.VisibleChanged += (s, e) => { if (VisibilityChangedEvent != null) VisibilityChangedEvent(this); };
        }

        public event NdVisibilityChanged VisibilityChangedEvent;

        public NiGroupControl Groups { get; private set; }

        public NiTabControl Tabs { get; private set; }

        public NiPropertyControl Properties { get; private set; }

        public Boolean Visible
        {
            get { return mContainer.Visible; }
            set { mContainer.Visible = value; }
        }

        /// <summary>
        /// Leert den Bereich: Inhalt, Gruppen, Reiter und Eigenschaften.
        /// </summary>
        public override void ClearAllControls()
        {
            Groups.ClearAllControls();
            Tabs.ClearAllControls();
            Properties.ClearAllControls();
            base.ClearAllControls();
        }
    }
}
