/*
 * Ein Reiter eines Gestaltungsbereichs: eine TabPage mit einem Inhalt und eigenen Eigenschaften.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Ein Reiter.
    /// </summary>
    public class NcDesignReiter : NcDesignElement, NiTab
    {
        private readonly TabPage mPage;

        public NcDesignReiter(TabPage pPage)
            : base(pPage)
        {
            mPage = pPage;
            Properties = new NcDesignEigenschaften(pPage);
        }

        public NiPropertyControl Properties { get; private set; }

        public String Text { get { return mPage.Text; } }

        public String Name { get { return mPage.Name; } }

        /// <summary>
        /// Die Position unter den Reitern der Sammlung.
        /// </summary>
        public Int32 Position
        {
            get { return mPage.Parent == null ? -1 : ((TabControl)mPage.Parent).TabPages.IndexOf(mPage); }
            set
            {
                TabControl lTabControl = (TabControl)mPage.Parent;
                lTabControl.TabPages.Remove(mPage);
                lTabControl.TabPages.Insert(value, mPage);
            }
        }

        public override String ToString()
        {
            return Text;
        }
    }
}
