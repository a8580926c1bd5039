/*
 * Das Ergebnis eines SQL-Befehls: die Anzahl der betroffenen Reihen.
 */
namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    /// <summary>
    /// Ergebnis eines SQL-Befehls.
    /// </summary>
    public interface NiMySQLBefehlErgebnis : NiErgebnis
    {
        int BetroffeneReihen { get; }
    }
}
