/*
 * Die Art einer SQL-Anfrage an den PHP-Connector: Abfrage (liefert Reihen) oder Befehl (liefert
 * die Anzahl betroffener Reihen).
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Art einer SQL-Anfrage.
    /// </summary>
    public enum NeSQLAbfrageTyp
    {
        Abfrage,
        Befehl
    }
}
