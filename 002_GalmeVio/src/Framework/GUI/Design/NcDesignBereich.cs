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
            NcDesignGruppen lGruppen = new NcDesignGruppen(pPanel);
            NcDesignReiterSammlung lReiter = new NcDesignReiterSammlung(pPanel);
            NcDesignEigenschaften lEigenschaften = new NcDesignEigenschaften(pPanel);
            Groups = lGruppen;
            Tabs = lReiter;
            Properties = lEigenschaften;
            lGruppen.ControlsGeandertEvent += InhaltGeandert;
            lReiter.ControlsGeandertEvent += InhaltGeandert;
            lEigenschaften.ControlsGeandertEvent += InhaltGeandert;
            ControlsGeandertEvent += InhaltGeandert;
            pPanel.VisibleChanged += (s, e) => { if (VisibilityChangedEvent != null) VisibilityChangedEvent(this); };
        }

        public event NdVisibilityChanged VisibilityChangedEvent;

        /// <summary>
        /// Wird ausgelöst, wenn sich der Inhalt des Bereichs oder einer seiner Sammlungen geändert hat.
        /// </summary>
        public event NdControlsGeandert InhaltGeandertEvent;

        private void InhaltGeandert()
        {
            if (InhaltGeandertEvent != null)
                InhaltGeandertEvent();
        }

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
