/*
 * Windows Forms window that hosts the WPF marketplace in an ElementHost and hides instead of
 * disposing when the user closes it.
 */
using System.Windows.Controls;
using System.Windows.Forms;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Apps
{
    public partial class NcAppManagerMarktplatzHost : NcForm
    {
        public NcAppManagerMarktplatzHost(NiWidgetContainerSeite pWidgetContainerSeite)
        {
            InitializeComponent();
            var marktplatz = new NcAppManagerMarktplatz(this, pWidgetContainerSeite);
            elementHost.Child = marktplatz; //Receive the control in the ElementHost
        }

        private void NcAppManagerMarktplatzHost_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the hosted WPF control alive; the form only hides. Exiting
            // the application or the system closes it normally.
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None) return;
            e.Cancel = true;
            Hide();
        }
    }
}
