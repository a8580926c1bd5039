/*
 * Stands in for DevExpress WPF: only the namespace DevExpress.Xpf.Core,
 * which the program imports but uses nothing from.
 */
namespace DevExpress.Xpf.Core
{
    internal static class Namensraum
    {
    }
}
