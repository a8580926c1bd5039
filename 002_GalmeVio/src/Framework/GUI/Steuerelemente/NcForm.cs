/*
 * Die Basis aller Fenster und Dialoge des Programms.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Basisfenster des Programms.
    /// </summary>
    public class NcForm : Form
    {
        /// <summary>
        /// Eine Id für die Hilfe
        /// </summary>
        public String HelpID { get; set; }
    }
}
