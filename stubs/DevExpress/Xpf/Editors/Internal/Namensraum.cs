/*
 * Stands in for DevExpress WPF: only the namespace DevExpress.Xpf.Editors.Internal,
 * which the program imports but uses nothing from.
 */
namespace DevExpress.Xpf.Editors.Internal
{
    internal static class Namensraum
    {
    }
}
