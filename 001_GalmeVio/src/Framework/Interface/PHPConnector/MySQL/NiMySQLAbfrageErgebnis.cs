/*
 * Das Ergebnis einer SQL-Abfrage: die gelieferten Reihen als Tabelle.
 */
using System.Data;

namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    /// <summary>
    /// Ergebnis einer SQL-Abfrage.
    /// </summary>
    public interface NiMySQLAbfrageErgebnis : NiErgebnis
    {
        int AnzahlReihen { get; }

        DataTable Tabelle { get; }
    }
}
