/*
 * Describes the main window as a set of design areas, each an NiDesignBereich: menu bar, toolbar,
 * main menu, center, logging, advertising and status bar. It adds a status indicator and a call
 * that brings the window to the front.
 */
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.GUI.Design
{
    public interface NiGUIDesgin
    {
        /// <summary>
        /// Für die Menueleiste gibt es ein PropertyItem um die Einträge hinzufügen zu können, die als Klick Ereignisse vorkommen sollen.
        /// </summary>
        NiDesignBereich Menueleiste { get; }

        NiDesignBereich Toolbar { get; }

        /// <summary>
        /// Arbeitet über das PropertyItem.
        /// </summary>
        NiDesignBereich Hauptmenue { get; }

        /// <summary>
        /// Der DesignBereich mit allen Groups, Tabs und Properties welche für das in der Mitte der GUI liegende Control verwendet werden.
        /// </summary>
        NiDesignBereich Mitte { get; }

        /// <summary>
        /// Der DesignBereich mit allen Groups, Tabs und Properties welche für das Logging Control verwendet werden.
        /// </summary>
        NiDesignBereich Logging { get; }

        NiDesignBereich Werbung { get; }

        NiDesignBereich StatusLeiste { get; }

        /// <summary>
        /// A typed NiStatusAnzeige, kept separate from the StatusLeiste design area.
        /// </summary>
        NiStatusAnzeige StatusAnzeige { get; }

        void ToFront();
    }    
}
