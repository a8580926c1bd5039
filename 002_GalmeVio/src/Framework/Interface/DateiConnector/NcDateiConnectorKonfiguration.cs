/*
 * Die laufende Konfiguration eines Datei-Connectors: die 19 gespeicherten Werte (Verbindung,
 * Verzeichnisse, Zeichensatz, Sicherung, Fehler, Trigger-Dateien), die das Model aus
 * NcPropDateiConnector lädt und dorthin speichert, dazu die Anzeige-Schalter und die Beschriftung,
 * die der Ersteller der Konfiguration für die Einstellungsansicht setzt.
 */
using System;
using System.Text;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    /// <summary>
    /// Konfiguration des Datei-Connectors
    /// </summary>
    public class NcDateiConnectorKonfiguration
    {
        #region Gespeicherte Werte

        /// <summary>
        /// Art, wie die Dokumente zugegriffen werden (File, FTP, WebDAV)
        /// </summary>
        public NeDateiVerbindungsArten DateiVerbindungsArt { get; set; }

        /// <summary>
        /// Dateiname oder Dateinamensmuster (mit *)
        /// </summary>
        public String DateiNamenMuster { get; set; }

        /// <summary>
        /// Lokales Verzeichnis der Dokumente
        /// </summary>
        public String LokalesVerzeichnis { get; set; }

        /// <summary>
        /// Hostname des FTP-Servers
        /// </summary>
        public String FTPServer { get; set; }

        /// <summary>
        /// Verzeichnis auf dem FTP-Server
        /// </summary>
        public String FTPVerzeichnis { get; set; }

        /// <summary>
        /// Benutzername für den FTP-Zugriff
        /// </summary>
        public String FTPBenutzer { get; set; }

        /// <summary>
        /// Passwort für den FTP-Zugriff
        /// </summary>
        public String FTPPasswort { get; set; }

        /// <summary>
        /// Basis-URL des WebDAV-Servers
        /// </summary>
        public String WebDAVServer { get; set; }

        /// <summary>
        /// Verzeichnis auf dem WebDAV-Server
        /// </summary>
        public String WebDAVVerzeichnis { get; set; }

        /// <summary>
        /// Benutzername für den WebDAV-Zugriff
        /// </summary>
        public String WebDAVBenutzer { get; set; }

        /// <summary>
        /// Passwort für den WebDAV-Zugriff
        /// </summary>
        public String WebDAVPasswort { get; set; }

        /// <summary>
        /// Zeichensatz der Dokumente
        /// </summary>
        public NeDateiEncodings DateiEncoding { get; set; }

        /// <summary>
        /// Art, wie das Sicherungsverzeichnis zugegriffen wird
        /// </summary>
        public NeDateiVerbindungsArten SicherungsVerzeichnisVerbindungsArt { get; set; }

        /// <summary>
        /// Sicherungsverzeichnis ("" = keine Sicherung)
        /// </summary>
        public String SicherungsVerzeichnis { get; set; }

        /// <summary>
        /// Art, wie das Fehlerverzeichnis zugegriffen wird
        /// </summary>
        public NeDateiVerbindungsArten FehlerVerzeichnisVerbindungsArt { get; set; }

        /// <summary>
        /// Fehlerverzeichnis ("" = Verzeichnis der Quelle)
        /// </summary>
        public String FehlerVerzeichnis { get; set; }

        /// <summary>
        /// Flag, ob Trigger-Dateien verwendet werden
        /// </summary>
        public Boolean TriggerDateienVerwenden { get; set; }

        /// <summary>
        /// Dateiendung der Trigger-Dateien, z.B. .trg
        /// </summary>
        public String TriggerDateiNamenEndung { get; set; }

        /// <summary>
        /// Flag, ob Trigger-Dateien mit gesichert (sonst gelöscht) werden
        /// </summary>
        public Boolean TriggerDateienSichern { get; set; }

        #endregion Gespeicherte Werte

        #region Anzeige

        /// <summary>
        /// Gruppe Fehlerverzeichnis anzeigen
        /// </summary>
        public Boolean FehlerVerzeichnisAnzeigen { get; set; } = true;

        /// <summary>
        /// Gruppe Sicherungsverzeichnis anzeigen
        /// </summary>
        public Boolean SicherungsVerzeichnisAnzeigen { get; set; } = true;

        /// <summary>
        /// Gruppe Trigger-Dateien anzeigen
        /// </summary>
        public Boolean TriggerDateiAnzeigen { get; set; } = true;

        /// <summary>
        /// Auswahl des Zeichensatzes anzeigen
        /// </summary>
        public Boolean DateiEncodingAnzeigen { get; set; } = true;

        /// <summary>
        /// Dateinamensmuster anzeigen
        /// </summary>
        public Boolean DateiNameAnzeigen { get; set; } = true;

        /// <summary>
        /// Auswahl der Verbindungsart anzeigen
        /// </summary>
        public Boolean VerbindungsArtAnzeigen { get; set; } = true;

        /// <summary>
        /// Beschriftung der Gruppe Verbindungsdaten
        /// </summary>
        public String BeschriftungVerbindungsdaten { get; set; } = "Verbindungsdaten";

        #endregion Anzeige

        #region Methoden

        /// <summary>
        /// Liefert den Zeichensatz zu DateiEncoding
        /// </summary>
        public Encoding GetEncoding()
        {
            switch (DateiEncoding)
            {
                case NeDateiEncodings.ISO88591: return Encoding.GetEncoding(28591);
                case NeDateiEncodings.Windows1252: return Encoding.GetEncoding(1252);
                default: return new UTF8Encoding(false);
            }
        }

        #endregion Methoden
    }
}
