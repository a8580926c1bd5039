/*
 * Der Rahmen um ein Widget (WPF) auf einer Widget-Container-Seite: verschiebt das Widget mit der
 * Maus, wenn die Seite es erlaubt, rastet es beim Loslassen ein und meldet die neue Lage der Seite.
 * Darf das Widget gelöscht werden, bietet sein Kontextmenü „Löschen“ an.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GalmeVio.Framework.Apps.Widgets
{
    /// <summary>
    /// Rahmen eines Widgets.
    /// </summary>
    public class NcWidgetRahmen : Border, NiWidgetRahmen
    {
        #region Felder
        private readonly NiWidget mWidget;
        private readonly NiWidgetContainerSeite mWidgetContainerSeite;

        /// <summary>
        /// Wo das Widget beim Ziehen gegriffen wurde; null, solange nicht gezogen wird.
        /// </summary>
        private Point? mGriff;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Legt den Rahmen um pWidget auf der Seite pWidgetContainerSeite.
        /// </summary>
        public NcWidgetRahmen(NiWidget pWidget, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            mWidget = pWidget;
            mWidgetContainerSeite = pWidgetContainerSeite;
            BorderBrush = Brushes.Gray;
            BorderThickness = new Thickness(1);
            Child = pWidget.WidgetControl;
            if (pWidget.LoeschenErlaubt)
            {
                MenuItem lLoeschen = new MenuItem { Header = "Löschen" };
                lLoeschen.Click += (s, e) => mWidgetContainerSeite.AppLoeschen(App);
                ContextMenu = new ContextMenu { Items = { lLoeschen } };
            }
        }
        #endregion

        #region NiWidgetRahmen Members
        public NiApp App
        {
            get { return mWidget.App; }
        }

        public void WidgetMouseDown(Object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Left || !mWidgetContainerSeite.VerschiebenErlaubt(mWidget.WidgetControl))
                return;
            mGriff = e.GetPosition(this);
            ((UIElement)sender).CaptureMouse();
        }

        public void WidgetMouseMove(Object sender, MouseEventArgs e)
        {
            if (mGriff == null)
                return;
            Point lPosition = e.GetPosition((UIElement)Parent);
            Canvas.SetLeft(this, lPosition.X - mGriff.Value.X);
            Canvas.SetTop(this, lPosition.Y - mGriff.Value.Y);
        }

        public void WidgetMouseUp(Object sender, MouseButtonEventArgs e)
        {
            if (mGriff == null)
                return;
            mGriff = null;
            ((UIElement)sender).ReleaseMouseCapture();
            mWidget.X = mWidgetContainerSeite.NextWidgetLocation((Int32)Canvas.GetLeft(this));
            mWidget.Y = mWidgetContainerSeite.NextWidgetLocation((Int32)Canvas.GetTop(this));
            mWidgetContainerSeite.WidgetZustandGeandert(mWidget);
        }
        #endregion
    }
}
