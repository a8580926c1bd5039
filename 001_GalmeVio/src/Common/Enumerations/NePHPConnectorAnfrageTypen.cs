/*
 * Die Arten von Anfragen, die der PHP-Connector in einem Stapel an das Skript schickt.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Art einer Anfrage an den PHP-Connector.
    /// </summary>
    public enum NePHPConnectorAnfrageTypen
    {
        MySQL,
        Datei,
        Variable
    }
}
