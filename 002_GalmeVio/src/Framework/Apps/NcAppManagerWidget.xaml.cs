/*
 * A fixed 44 by 44 tile that shows a plus image, which turns from grey to green while the mouse is
 * over it. Pressing the mouse opens the marketplace host modally over the container page's parent
 * control.
 */
using System.Windows.Forms;
using System.Windows.Input;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// Widget des Appmanagers, öffnet den Marktplatz zum Hinzufügen von Apps.
    /// </summary>
    public partial class NcAppManagerWidget : NcBaseWidget
    {
        private NiWidgetContainerSeite mWidgetContainerSeite;

        public NcAppManagerWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pApp, pWidgetContainerSeite)
        {
            InitializeComponent();
            mWidgetContainerSeite = pWidgetContainerSeite;
            StandardBreite = 44;
            StandardHoehe = 44;
            // All four permissions are off, so the user can neither resize, configure, delete nor
            // move this tile.
            GroesseAendernErlaubt = false;
            KonfigurierenErlaubt = false;
            LoeschenErlaubt = false;
            VerschiebenErlaubt = false;
            imgHinzufuegen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.plus_grau_50x50);
        }

        private void NcBaseWidget_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A new host is built on every mouse press, not reused, and released once it is closed.
            using (var marktplatzHost = new NcAppManagerMarktplatzHost(mWidgetContainerSeite))
                marktplatzHost.ShowDialog(mWidgetContainerSeite.WidgetContainer.ParentControl);
        }

        private void NcBaseWidget_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            imgHinzufuegen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.plus_gruen_50x50);
        }

        private void NcBaseWidget_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            imgHinzufuegen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.plus_grau_50x50);
        }

        public override void RegisterEvents(NiWidgetRahmen pWidgetBase)
        {
            // Preview events tunnel down from the root, so the frame sees press, move and release
            // on the image before the image itself does.
            imgHinzufuegen.PreviewMouseUp += pWidgetBase.WidgetMouseUp;
            imgHinzufuegen.PreviewMouseDown += pWidgetBase.WidgetMouseDown;
            imgHinzufuegen.PreviewMouseMove += pWidgetBase.WidgetMouseMove;
        }
    }
}
