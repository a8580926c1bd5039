/*
 * Der Inhalt des Marktplatzes (WPF) im NcAppManagerMarktplatzHost: je registriertem AppTyp, der im
 * Marktplatz angeboten wird und erstellbar ist, eine Schaltfläche mit Bild und Bezeichnung
 * (Beschreibung als Tooltip). Ein Klick schließt den Marktplatz und erstellt eine App dieses Typs
 * auf der Seite; „Abbrechen“ schließt ihn nur.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// Marktplatz zum Hinzufügen von Apps.
    /// </summary>
    public class NcAppManagerMarktplatz : UserControl
    {
        #region Konstruktoren
        /// <summary>
        /// Zeigt die AppTypen des Marktplatzes; pHost ist das Fenster, pWidgetContainerSeite die Seite,
        /// auf der die App erstellt wird.
        /// </summary>
        public NcAppManagerMarktplatz(NcAppManagerMarktplatzHost pHost, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            WrapPanel lAppTypen = new WrapPanel();
            foreach (NiAppTyp lAppTyp in NcEnvironment.AppManager.AppTypen.Where(t => t.AppSichtbarkeit.HasFlag(NeAppSichtbarkeit.Marktplatz) && !t.AppSichtbarkeit.HasFlag(NeAppSichtbarkeit.NichtErstellbar)))
            {
                StackPanel lInhalt = new StackPanel();
                lInhalt.Children.Add(new Image { Source = NcBilderHelper.CreateBitmapSourceFromBitmap(lAppTyp.Bild), Width = 72, Height = 72 });
                lInhalt.Children.Add(new TextBlock { Text = lAppTyp.Bezeichnung, HorizontalAlignment = HorizontalAlignment.Center });
                Button lErstellen = new Button { Content = lInhalt, ToolTip = lAppTyp.Beschreibung, Margin = new Thickness(5) };
                string lTyp = lAppTyp.Typ;
                lErstellen.Click += (s, e) =>
                {
                    pHost.Hide();
                    pWidgetContainerSeite.AppErstellen(lTyp);
                };
                lAppTypen.Children.Add(lErstellen);
            }

            Button lAbbrechen = new Button { Content = "Abbrechen", HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(5), Padding = new Thickness(10, 2, 10, 2) };
            lAbbrechen.Click += (s, e) => pHost.Hide();
            DockPanel lPanel = new DockPanel();
            DockPanel.SetDock(lAbbrechen, Dock.Bottom);
            lPanel.Children.Add(lAbbrechen);
            lPanel.Children.Add(lAppTypen);
            Content = lPanel;
        }
        #endregion
    }
}
