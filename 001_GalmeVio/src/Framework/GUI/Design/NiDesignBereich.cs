/*
 * Defines a design area of the main window, which hosts one control and holds groups, tabs and
 * properties, each reached through its own collection. Showing or hiding the whole area goes
 * through Visible. VisibilityChangedEvent passes its sender only as Object, so handlers must cast
 * it.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    public delegate void NdVisibilityChanged(Object pSender);

    public interface NiDesignBereich
    {
        event NdVisibilityChanged VisibilityChangedEvent;

        /// <summary>
        /// Fügt in den Bereich ein neues Control und verwaltet diese Aktion an Stelle der normalen Procedur beim direkten .Control-Hinzufügen.
        /// </summary>
        Control Control { get; set; }

        NiGroupControl Groups { get; }
        NiTabControl Tabs { get; }
        NiPropertyControl Properties { get; }

        /// <summary>
        /// Alle Design-Elemente einblenden.
        /// </summary>
        Boolean Visible { get; set; }

        /// <summary>
        /// Entfernt alle Controls (Groups, Tabs, Properties, ...) aus dem Bereich.
        /// </summary>
        void ClearAllControls();
    }
}
