/*
 * Wraps NcWizardView for an NcFilterItemGroupWizardModel and gives the page the fixed title
 * "Einstellungen" and the help ID t_1204.
 */
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Wizard;
using System.Windows.Controls;
using System.Windows;

namespace GalmeVio.Framework.Filter.ItemGroup.Wizard
{
    internal class NcFilterItemGroupWizardView : NcWizardView
    {
        internal NcFilterItemGroupWizardView(NcFilterItemGroupWizardModel pModel)
            : base(pModel)
        {
            this.Titel = "Einstellungen";
            this.HelpID = "t_1204";
        }
    }
}
