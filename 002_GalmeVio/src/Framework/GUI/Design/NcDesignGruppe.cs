/*
 * Eine Gruppe eines Gestaltungsbereichs: ein Rahmen mit Inhalt, eigenen Reitern und Eigenschaften.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Eine Gruppe.
    /// </summary>
    public class NcDesignGruppe : NcDesignElement, NiGroup
    {
        public NcDesignGruppe(String pName, String pText)
            : base(new GroupBox { Name = pName, Text = pText, Dock = DockStyle.Top })
        {
            // Tabs and properties are built with the group's own GroupBox as owner, so they sit
            // inside this group and not in the enclosing area.
            Tabs = new NcDesignReiterSammlung(mContainer);
            Properties = new NcDesignEigenschaften(mContainer);
        }

        public NiTabControl Tabs { get; private set; }

        public NiPropertyControl Properties { get; private set; }

        public String Name { get { return mContainer.Name; } }

        public String Text { get { return mContainer.Text; } }

        /// <summary>
        /// Returns the caption, so list controls that show the group through ToString display its
        /// text rather than the type name.
        /// </summary>
        public override String ToString()
        {
            return Text;
        }
    }
}
