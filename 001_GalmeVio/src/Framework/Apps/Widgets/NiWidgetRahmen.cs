/*
 * Describes the frame around an app widget that takes over mouse handling. Controls inside the app
 * forward their WPF mouse events to WidgetMouseDown, WidgetMouseMove and WidgetMouseUp, so
 * pressing, dragging and releasing inside the widget all reach the frame. The methods have WPF
 * handler signatures, MouseButtonEventArgs for down and up and MouseEventArgs for move, so they
 * attach directly to the matching events.
 */
using System;
using System.Windows.Input;

namespace GalmeVio.Framework.Apps.Widgets
{
    /// <summary>
    /// App is read-only, so a frame stays bound to the one app it was given.
    /// </summary>
    public interface NiWidgetRahmen
    {
        /// <summary>
        /// Die App welche von der Widget-Hülle visuell dargestellt wird.
        /// </summary>
        NiApp App { get; }

        /// <summary>
        /// Wenn die Objekte der App die in ein Widget versteckt wurden eine Reaktion auf den Mausklick haben wollen müssen die App-Objekte diese Methode des Widget's durch MouseDown von den entsprechenden Objekten rufen lassen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WidgetMouseDown(Object sender, MouseButtonEventArgs e);

        /// <summary>
        /// Wenn die Objekte der App, die von einem Widget-Rahmen versteckt wurden, reagieren wollen auf die Mausbewegung dann sollten diese die MouseMove-Methode des Widget's dazu nutzen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WidgetMouseMove(Object sender, MouseEventArgs e);

        /// <summary>
        /// Wenn die Objekte der App, welcher von einem Widget umschlossen werden, dann auf MouseUp reagieren wollen sollten sie diesen Eventhandler des Widget dafür nutzen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WidgetMouseUp(Object sender, MouseButtonEventArgs e);
    }
}
