/*
 * Stands in for DevExpress WPF: only the namespace DevExpress.Xpf.Editors.Helpers,
 * which the program imports but uses nothing from.
 */
namespace DevExpress.Xpf.Editors.Helpers
{
    internal static class Namensraum
    {
    }
}
