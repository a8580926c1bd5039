/*
 * Stands in for DevExpress WPF: the check box editor, here WPF's own CheckBox.
 */
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class CheckEdit : CheckBox
    {
    }
}
