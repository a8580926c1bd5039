/*
 * Stands in for DevExpress WPF: only the namespace DevExpress.Xpf.Editors.Validation,
 * which the program imports but uses nothing from.
 */
namespace DevExpress.Xpf.Editors.Validation
{
    internal static class Namensraum
    {
    }
}
