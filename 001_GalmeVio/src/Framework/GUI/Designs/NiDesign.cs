/*
 * Defines the layout engine behind the main window. Initialize binds it to the Windows Forms
 * control that serves as the design form. After that, panels, tab groups, tab pages and property
 * pages are added or deleted by string key inside a named layout section. Single panels or whole
 * sections can be focused, activated or deactivated. Each operation reports its outcome as a
 * Boolean, and New yields a further NiDesign instance.
 */
using GalmeVio.Framework.GUI.Design;
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Designs {
    /// <summary>
    /// Keys and section names are plain strings, so a misspelt key or section is not caught at
    /// compile time, and a delete must name the same section string the add used.
    /// </summary>
    public interface NiDesign {
        /// <summary>
        /// The parameter takes any Windows Forms Control, not only a Form, so a panel can serve as
        /// the design surface as well.
        /// </summary>
        void Initialize(Control neueDesignForm);

        #region Panel-Methoden
        /// <summary>
        /// Ruft das Panel nach vorne
        /// </summary>
        /// <param name="Panelname"></param>
        /// <param name="Layoutabschnitt"></param>
        /// <returns></returns>
        Boolean FocusPanel(String Panelname, String Layoutabschnitt);

        /// <summary>
        /// Aktiviert das Panel
        /// </summary>
        /// <param name="Panelname"></param>
        /// <param name="Layoutabschnitt"></param>
        /// <returns></returns>
        Boolean AktivierePanel(String Panelname, String Layoutabschnitt);

        /// <summary>
        /// Deaktiviert das Panel
        /// </summary>
        /// <param name="Panelname"></param>
        /// <param name="Layoutabschnitt"></param>
        /// <returns></returns>
        Boolean DeaktivierePanel(String Panelname, String Layoutabschnitt);
        #endregion

        #region Layout-Methoden
        /// <summary>
        /// Setzt ein Layout
        /// </summary>
        /// <param name="Layout"></param>
        /// <returns></returns>
        Boolean SetLayout(Object Layout);

        /// <summary>
        /// Aktiviert einen kompletten Layoutabschnitt
        /// </summary>
        /// <param name="Layoutabschnitt"></param>
        /// <returns></returns>
        Boolean AktiviereLayoutabschnitt(String Layoutabschnitt);

        /// <summary>
        /// Deaktiviert einen kompletten Layoutabschnitt
        /// </summary>
        /// <param name="Layoutabschnitt"></param>
        /// <returns></returns>
        Boolean DeaktiviereLayoutabschnitt(String Layoutabschnitt);

        /// <summary>
        /// Fragt ob der Layoutabschnitt aktiviert ist oder nicht
        /// </summary>
        /// <param name="Layoutabschnitt"></param>
        /// <returns></returns>
        Boolean IstLayoutabschnittAktiviert(String Layoutabschnitt);
        #endregion


        /// <summary>
        /// Returns the interface type, so a caller can get another design from an existing one
        /// without knowing the implementing class.
        /// </summary>
        NiDesign New();




        #region GuiControls
        /// <summary>
        /// Erzeugt ein Eintrag für ein Panel
        /// </summary>
        /// <param name="Panel"></param>
        /// <param name="Panelname">Schlüsselname des Panels</param>
        /// <returns></returns>
        [Obsolete("Eine der anderen Add-Methoden für Panels benutzen die einen Key und einen Namen besitzen")]
        Boolean AddPanel(UserControl Panel, String Panelname, String pLayoutAbschnitt);

        /// <summary>
        /// Erzeugt ein Eintrag für ein Panel
        /// </summary>
        /// <param name="pPanel"></param>
        /// <param name="PanelKey">Der KeyText des Panels.</param>
        /// <param name="pPanelName">Der Anzeigename des Panels.</param>
        /// <returns></returns>
        Boolean AddPanel(UserControl pPanel, String PanelKey, String pPanelName, String LayoutAbschnitt);

        /// <summary>
        /// Löscht das Panel im DesignText
        /// </summary>
        /// <param name="pPanelKey"></param>
        /// <returns></returns>
        Boolean DeletePanel(String pPanelKey, String Layoutabschnitt);

        /// <summary>
        /// Fügt einer TabGroup eine Page für eine PropertyGroup hinzu.
        /// </summary>
        /// <param name="pTabGroupKey">Der Schlüsselname der ParentTabGroup, wenn nicht vorhanden wird die neue ParentTabGroup erstellt.</param>
        /// <param name="pTabGroupName">Der Text der ParentTabGroup, wenn nicht vorhanden wird kein neuer Name erstellt.</param>
        /// <param name="pTabKey">Der Schlüsselname der TabPage, wenn nicht vorhanden wird die neue TabPage erstellt.</param>
        /// <param name="pTabName">Der Text der TabPage, wenn nicht vorhanden wird kein neuer Name erstellt.</param>
        /// <param name="LayoutAbschnitt">Der Layoutabschnitt.</param>
        /// <returns></returns>
        Boolean AddTabGroupPropertyTab(String pTabGroupKey, String pTabGroupName, String pTabKey, String pTabName, String LayoutAbschnitt);

        /// <summary>
        /// Addresses a three-level path (tab group, tab, property), each level by key and display
        /// name, and places pPanel at its end within LayoutAbschnitt. For example, the keys
        /// "Export", "Artikel" and "Bilder" name the Bilder property inside the Artikel tab of the
        /// Export tab group.
        /// </summary>
        Boolean AddTabGroupPropertyTabProperty(UserControl pPanel, String pTabGroupKey, String pTabGroupName, String pTabKey, String pTabName, String pPropertyKey, String pPropertyName, String LayoutAbschnitt);

        /// <summary>
        /// Löscht die PropertyGroup in der TabGroup im DesignText
        /// </summary>
        /// <param name="pTabGroupKey">Der Schlüssel der TabGroup.</param>
        /// <param name="pTabKey">Der Schlüssel der TabPage.</param>
        /// <returns></returns>
        Boolean DeleteTabGroupPropertyTab(String pTabGroupKey, String pTabKey, String LayoutAbschnitt);

        /// <summary>
        /// Places pPanel as a tab page directly under the tab group, one level above the property
        /// pages of AddTabGroupPropertyTabProperty; DeleteTabGroupTab takes the same two keys and
        /// section to remove it.
        /// </summary>
        Boolean AddTabGroupTab(UserControl pPanel, String pTabGroupKey, String pTabGroupName, String pTabKey, String pTabName, String pLayoutAbschnitt);

        /// <summary>
        /// Löscht die TabPage in der TabGroup im DesignText
        /// </summary>
        /// <param name="pTabGroupKey">Der Schlüssel der TabGroup.</param>
        /// <param name="pTabKey">Der Schlüssel der TabPage.</param>
        /// <returns></returns>
        Boolean DeleteTabGroupTab(String pTabGroupKey, String pTabKey, String LayoutAbschnitt);

        /// <summary>
        /// Löscht die ganze TabGroup.
        /// </summary>
        /// <param name="pTabGroupKey">Der Schlüsselname der ParentTabGroup, wenn nicht vorhanden kein löschvorgang.</param>
        /// <param name="pLayoutAbschnitt">Der Layoutabschnitt.</param>
        /// <returns></returns>
        Boolean DeleteTabGroup(String pTabGroupKey, String pLayoutAbschnitt);
        #endregion
    }
}
