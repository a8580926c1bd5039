/*
 * Stands in for DevExpress WPF: the spin (up/down) editor, here WPF's own TextBox.
 */
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class SpinEdit : TextBox
    {
    }
}
