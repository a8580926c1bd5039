/*
 * Die Basis aller Fenster und Dialoge des Programms.
 */
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Basisfenster des Programms.
    /// </summary>
    public class NcForm : Form
    {
    }
}
