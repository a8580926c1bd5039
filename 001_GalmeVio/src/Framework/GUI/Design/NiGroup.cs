/*
 * Defines a named group in a design area that holds a control plus child tabs and properties. Name
 * is the key the group collection uses, and Text is what users see.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    public interface NiGroup : NiDesignControl
    {
        /// <summary>
        /// Fügt in die TabPage ein neues Control. Für das eingefügte Control wird eine eigene Einfügelogik verwendet.
        /// </summary>
        Control Control { get; set; }

        /// <summary>
        /// Gibt alle Kind-TabPages zurück.
        /// </summary>
        NiTabControl Tabs { get; }

        /// <summary>
        /// Gibt alle Kind-PropertyGroups zurück.
        /// </summary>
        NiPropertyControl Properties { get; }

        /// <summary>
        /// Gibt den Namen der TabPage zurück.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Gibt den Anzeigetext der TabPage zurück.
        /// </summary>
        String Text { get; }

        /// <summary>
        /// Redeclared from System.Object, so calls through the interface still reach the
        /// implementing class's override.
        /// </summary>
        String ToString();
    }
}
