/*
 * Defines menu and toolbar entries. NiItemObject is the named base and is itself an
 * NiSteuerelement. NiItem adds text, description, shortcut, icon, an optional context menu,
 * sub-items, and the Click, ItemLeaved and DataChanged events. The New overloads act as factories
 * on an existing item, building further items from a name plus text, shortcut, icon or context
 * menu. RechteVerwaltung holds the rights key and RechteStatus exposes an NeRechteStatus.
 * NiHelpControl carries help IDs, and NiHauptMenueEintrag links a main-menu entry to a process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.GUI.Steuerelemente {
    /// <summary>
    /// Offers two help hooks: an array of embedded help IDs, the form NiHilfe.EmbeddedHilfeAbrufen
    /// takes, and a single HelpID, the form NiHilfe.HilfeAufrufen takes.
    /// </summary>
    public interface NiHelpControl {
        /// <summary>
        /// HelpID für "F1"-Hilfe bzw. Hilfe-Taste
        /// </summary>
        String[] EmbeddedHelpIDs { get; set; }

        /// <summary>
        /// HelpID für "F1"-Hilfe bzw. Hilfe-Taste
        /// </summary>
        String HelpID { get; set; }
    }

    public interface NiHauptMenueEintrag {
        /// <summary>
        /// A read-only link from the main-menu entry to the NiVorgang it belongs to.
        /// </summary>
        NiVorgang Vorgang { get; }
    }

    #region Hauptelement mit mehreren Item's
    /// <summary>
    /// NiItem declares its own DataChanged event beside the one inherited from NiItemObject. A
    /// class with one public DataChanged event of this type serves both, while separate behavior
    /// needs explicit interface implementation.
    /// </summary>
    public interface NiItem : NiItemObject {
        /// <summary>
        /// Der Knopftext oder Menueeintrag.
        /// </summary>
        String Text { get; set; }

        /// <summary>
        /// Optionaler Beschreibungstext, für den zugehörigen Button (z.B. in der Toolbar).
        /// </summary>
        String Beschreibung { get; set; }

        /// <summary>
        /// Mögliche Tastenkombination.
        /// </summary>
        Shortcut Shortcut { get; set; }

        /// <summary>
        /// Icon für den Knopf oder Eintrag.
        /// </summary>
        Image Icon { get; set; }

        /// <summary>
        /// Muss auf den UnterMenueeintrag oder ContextMenueeintrag geändert werden.
        /// </summary>
        NiItemObject ContextMenue { get; set; }

        /// <summary>
        /// Liste der Unter-Menuepunkte, dient auch im Toolbar-Design zum abfragen des einzelnen DropDownButton-Items
        /// </summary>
        List<NiItemObject> SubItems { get; }

        /// <summary>
        /// Gibt die Eigenschaft die angibt ob die Click-Methode einen Code ausführt wieder.
        /// </summary>
        Boolean HasAction { get; }

        /// <summary>
        /// Gibt an bzw. setzt auf ob das rot eingefärbte Feld angezeigt werden soll oder nicht. Das es bei der Arbeit mit der Menü- und Toolbar im Designer direkt sichtbar wird bzw. nach dem Start deaktiviert wird.
        /// </summary>
        Boolean ExecuteLeaveEvent { get; set; }

        /// <summary>
        /// Zugehöriges Item DAS sich im SubItemDictionary befindet anhand Name. 
        /// 
        /// Ist dabei von diesem Item keine MenuItem oder ToolbarItem zurückzugeben, dann wird eine Null-Referenz zurückgegeben.
        /// </summary>
        NiItemObject FindSubItemByName(String name);

        /// <summary>
        /// Löst die events Click aiu.
        /// </summary>
        void Item_Click(Object sender, EventArgs e);

        /// <summary>
        /// The two-argument New overloads differ only in the type of the second parameter. New("x",
        /// null) is ambiguous between the String, Image and NiItem forms and needs a cast. A
        /// literal 0 converts implicitly to Shortcut, so New("x", 0) picks the shortcut form.
        /// </summary>
        NiItem New(String name, String text);

        /// <summary>
        /// Erstellt ein Item der oberen Ebene.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <param name="beschreibung"></param>
        /// <returns></returns>
        NiItem New(String name, String text, String beschreibung);

        /// <summary>
        /// Für Schalter-Button. 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="shortcut"></param>
        /// <returns></returns>
        NiItem New(String name, Shortcut shortcut);

        /// <summary>
        /// Standard-Icon, für Schalter-Button ohne weitere Untermenüpunkte.
        /// </summary>
        NiItem New(String name, Image icon);

        /// <summary>
        /// Takes an NiItem, while the ContextMenue property is typed NiItemObject, so this overload
        /// accepts only full items as a context menu.
        /// </summary>
        NiItem New(String name, NiItem contextMenue);

        /// <summary>
        /// Der voll ausgestattete Button bzw. Menüpunkt.
        /// </summary>
        NiItem New(String name, String beschreibung, Shortcut shortcut, Image icon, NiItem contextMenue);

        /// <summary>
        /// Der Schlüssel für die Ermittlung der zulässigen Ausführung des MenüPunktes. 
        /// 
        /// 'Sollte Null sein dann soll es eine blockierende Operation sein.'
        /// </summary>
        String RechteVerwaltung { get; set; }

        /// <summary>
        /// The read-only counterpart to the settable RechteVerwaltung key.
        /// </summary>
        NeRechteStatus RechteStatus { get; }

        /// <summary>
        /// Der Event für das Klick-Ereignis.
        /// </summary>
        event System.EventHandler Click;

        /// <summary>
        /// Der Event für das verlassen des Menueeintrags mit der Maus.
        /// </summary>
        event System.EventHandler ItemLeaved;

        /// <summary>
        /// Der Event für die Datenänderung.
        /// </summary>
        event System.EventHandler DataChanged;
    }
    #endregion

    #region Unterelement von NiItem, NiPropertyGroup, Menu, Toolbar
    /// <summary>
    /// The name-only New here is inherited by NiItem, so an NiItem offers New with one, two, three
    /// or five arguments.
    /// </summary>
    public interface NiItemObject : NiSteuerelement {
        /// <summary>
        /// Der Name des Item's.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Erstellt ein gleichnamigen Item auf der unteren Ebene.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        NiItemObject New(String name);

        /// <summary>
        /// Der Event für die Datenänderung.
        /// </summary>
        event System.EventHandler DataChanged;
    }
    #endregion
}
