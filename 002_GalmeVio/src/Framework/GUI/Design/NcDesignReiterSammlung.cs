/*
 * Die Reiter eines Gestaltungsbereichs, angezeigt in einem TabControl.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Sammlung von Reitern.
    /// </summary>
    public class NcDesignReiterSammlung : NcDesignSammlung<NcDesignReiter>, NiTabControl
    {
        /// <summary>
        /// The TabControl that serves as this collection's container; it is kept with its own type
        /// so that the selected tab can be read and set.
        /// </summary>
        private readonly TabControl mTabControl;

        public NcDesignReiterSammlung(Control pBesitzer)
            : this(new TabControl(), pBesitzer)
        {
        }

        /// <summary>
        /// The public constructor creates the TabControl once and passes it here, so the base class
        /// and mTabControl hold the same instance.
        /// </summary>
        private NcDesignReiterSammlung(TabControl pTabControl, Control pBesitzer)
            : base(pTabControl, pBesitzer)
        {
            mTabControl = pTabControl;
        }

        public override Control VisibleControl
        {
            // Without a selected tab there is nothing to show, so this returns null; otherwise it
            // passes on the selected tab's control.
            get { return SelectedItem == null ? null : ((NcDesignReiter)SelectedItem).VisibleControl; }
        }

        NiTab NiTabControl.this[String pName] { get { return this[pName]; } }

        public NiTab SelectedItem
        {
            get
            {
                // Finds the tab by matching names, not by page reference: it returns the first tab
                // whose Name equals the name of the selected TabPage.
                foreach (NcDesignReiter lReiter in mElemente.Values)
                    if (lReiter.Name == (mTabControl.SelectedTab == null ? null : mTabControl.SelectedTab.Name))
                        return lReiter;
                return null;
            }
            set { mTabControl.SelectedTab = mTabControl.TabPages[value.Name]; }
        }

        public NiTab AddTab(String pName, String pText)
        {
            TabPage lPage = new TabPage(pText) { Name = pName };
            // A name that is already in use throws in Hinzufuegen before the page is added. A new
            // tab is selected straight away.
            NcDesignReiter lReiter = Hinzufuegen(pName, new NcDesignReiter(lPage), lPage);
            mTabControl.SelectedTab = lPage;
            return lReiter;
        }

        public void RemoveTab(String pName)
        {
            // A name that is not in the collection is ignored.
            Entfernen(pName);
        }

        public Boolean ContainsTab(String pName)
        {
            return Enthaelt(pName);
        }
    }
}
