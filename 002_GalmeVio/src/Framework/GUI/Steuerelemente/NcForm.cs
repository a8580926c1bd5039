/*
 * Die Basis aller Fenster und Dialoge des Programms.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Basisfenster des Programms.
    /// </summary>
    public class NcForm : Form, NiHelpControl
    {
        /// <summary>
        /// Eine Id für die Hilfe
        /// </summary>
        public String HelpID { get; set; }

        /// <summary>
        /// IDs der eingebetteten Hilfeinhalte
        /// </summary>
        public String[] EmbeddedHelpIDs { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Hilfeanfrage an Hilfeklasse delegieren, nicht im Designmodus
            if (!DesignMode) NcHilfe.HilfeAnmelden(this);
        }
    }
}
