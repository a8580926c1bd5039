/*
 * Ein bearbeitbarer Wert einer Zuweisung im NcZuweisungsGrid (z. B. der Kurs einer
 * Währungszuweisung) mit der Art, wie er bearbeitet wird.
 */
using System;

namespace GalmeVio.Framework.GUI.Steuerelemente.ValidierungsItems
{
    /// <summary>
    /// Bearbeitbarer Wert im Zuweisungsgrid.
    /// </summary>
    public class NcZuweisungsItem
    {
        #region Eigenschaften
        /// <summary>
        /// Wie der Wert bearbeitet wird.
        /// </summary>
        public NeEditArt EditArt { get; set; }

        /// <summary>
        /// Der Wert.
        /// </summary>
        public Object Value { get; set; }
        #endregion
    }
}
