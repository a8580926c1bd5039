/*
 * Eine Eigenschaft eines Gestaltungsbereichs: ein Feld mit einem Steuerelement.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Eine Eigenschaft.
    /// </summary>
    public class NcDesignEigenschaft : NcDesignElement, NiProperty
    {
        public NcDesignEigenschaft(String pName, String pText)
            : base(new GroupBox { Name = pName, Text = pText, Dock = DockStyle.Top })
        {
        }

        public String Text { get { return mContainer.Text; } }

        public String Name { get { return mContainer.Name; } }

        public override String ToString()
        {
            return Text;
        }
    }
}
