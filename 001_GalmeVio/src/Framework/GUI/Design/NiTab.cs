/*
 * Defines a tab page holding a control and child properties, with a key name, a display text and a
 * settable position among its sibling pages.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    public interface NiTab : NiDesignControl
    {
        /// <summary>
        /// Fügt in die TabPage ein neues Control.
        /// </summary>
        Control Control { get; set; }

        /// <summary>
        /// Gibt alle Kind-Properties zurück.
        /// </summary>
        NiPropertyControl Properties { get; }

        /// <summary>
        /// Gibt den Anzeigetext der TabPage zurück.
        /// </summary>
        String Text { get; }

        /// <summary>
        /// Gibt den Namen der TabPage zurück.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Die Position der TabPage.
        /// </summary>
        Int32 Position { get; set; }

        /// <summary>
        /// Redeclared from System.Object, as in NiGroup and NiProperty.
        /// </summary>
        String ToString();
    }
}
