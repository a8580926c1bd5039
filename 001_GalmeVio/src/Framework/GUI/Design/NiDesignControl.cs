/*
 * Defines the base of every design control: an event when its contents change, the control
 * currently in front, removal of all children, and two hooks around display. OnControlAngezeigt
 * runs when the control is shown, and BeforeControlVerlassen returns a Boolean to the caller
 * before the view moves on.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Carries no arguments, so a handler must query the design control itself to learn what
    /// changed.
    /// </summary>
    public delegate void NdControlsGeandert();

    public interface NiDesignControl
    {
        /// <summary>
        /// Event welches den Inhalt des Design-Controls geändert wurde. Handelt es sich bei design Control um ein Panel.
        /// </summary>
        event NdControlsGeandert ControlsGeandertEvent;

        Control VisibleControl { get; }

        /// <summary>
        /// Entfernt alle Controls (Panels, PropertyGroups, Properties, ...) vom Control.
        /// </summary>
        void ClearAllControls();

        /// <summary>
        /// Wenn dieses Design-Control angezeigt wird, sollten die property 'control' gefragt werden um zu erfahren welches Control in den Vordergrund geholt werden soll.
        /// </summary>
        void OnControlAngezeigt();

        /// <summary>
        /// Bevor dieses Design-Control verlassen wird, sollten die Controls die in diesem enthalten sind die Möglichkeit bekommen sich noch besser darauf vorzubereiten um verlassen zu werden.
        /// </summary>
        Boolean BeforeControlVerlassen();
    }
}
