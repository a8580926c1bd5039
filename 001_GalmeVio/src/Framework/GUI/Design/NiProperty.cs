/*
 * Defines a single named property slot that holds one control, with a key name and a display text.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    public interface NiProperty : NiDesignControl
    {
        /// <summary>
        /// Fügt in die Property ein neues Control.
        /// </summary>
        Control Control { get; set; }

        /// <summary>
        /// Gibt den Anzeigetext der Property zurück.
        /// </summary>
        String Text { get; }

        /// <summary>
        /// Gibt den Namen der Property zurück.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Redeclared from System.Object, so formatting through the interface uses the implementing
        /// class.
        /// </summary>
        String ToString();
    }
}
