/*
 * Describes a widget container tied to one process: its ID, the linked module name and NiVorgang,
 * and the Windows Forms parent control it sits in. ID and parent are fixed, while module and
 * process are settable.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Apps.Widgets {
    public interface NiWidgetContainer {
        /// <summary>
        /// Die ID's der Widget-Container müssen den ID's der Vorgänge entsprechen.
        /// </summary>
        Int32 WidgetContainerID { get; }

        /// <summary>
        /// Gibt den verknüpften Modul an.
        /// </summary>
        String Modul { get; set; }

        /// <summary>
        /// Der zugehörige Vorgang.
        /// </summary>
        NiVorgang Vorgang { get; set; }

        /// <summary>
        /// Gibt das übergeordnete Control an (im Falle der DesktopNeu, ist das die Hauptseite).
        /// </summary>
        Control ParentControl { get; }
    }
}
