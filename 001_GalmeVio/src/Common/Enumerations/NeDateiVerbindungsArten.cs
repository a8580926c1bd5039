/*
 * Die Verbindungsarten des Datei-Connectors: lokales Verzeichnis, FTP-Server oder WebDAV-Server.
 * Die Einstellungsansicht nennt sie Lokal, FTPPassiv und SFTP, das Model File, FTP und WebDAV;
 * je zwei Namen sind ein Wert, damit das, was die Ansicht speichert, vom Model gelesen wird.
 * Die Ansicht zeigt den jeweils zuerst genannten Namen.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Art, wie der Datei-Connector auf Dokumente zugreift.
    /// </summary>
    public enum NeDateiVerbindungsArten
    {
        /// <summary>
        /// Lokales Verzeichnis.
        /// </summary>
        Lokal = 0,
        /// <summary>
        /// Lokales Verzeichnis (Name im Model).
        /// </summary>
        File = Lokal,
        /// <summary>
        /// FTP-Server (passiver Modus).
        /// </summary>
        FTP = 1,
        /// <summary>
        /// FTP-Server (Name in der Ansicht).
        /// </summary>
        FTPPassiv = FTP,
        /// <summary>
        /// WebDAV-Server über HTTP.
        /// </summary>
        WebDAV = 2,
        /// <summary>
        /// WebDAV-Server (Name in der Ansicht für die dritte, entfernte Verbindungsart).
        /// </summary>
        SFTP = WebDAV
    }
}
