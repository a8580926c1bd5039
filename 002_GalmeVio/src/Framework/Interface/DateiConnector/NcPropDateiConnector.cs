/*
 * Die gespeicherten Einstellungen eines Datei-Connectors, je Vorgang im Einstellungsspeicher des
 * Programms: jede Eigenschaft liest mit EigenschaftLaden (mit Vorgabewert) und schreibt mit
 * EigenschaftGeandert.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    /// <summary>
    /// Einstellungen des Datei-Connectors eines Vorgangs
    /// </summary>
    internal class NcPropDateiConnector : NcEinstellungen
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pVorgang">Der Vorgang</param>
        public NcPropDateiConnector(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }

        #endregion Konstruktoren

        #region Eigenschaften

        /// <summary>
        /// Art, wie die Dokumente zugegriffen werden
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public NeDateiVerbindungsArten DateiVerbindungsArt
        {
            // The first argument is the fallback value returned while this vorgang has no stored
            // value, so a new connector starts with File access; the lambda names this same
            // property so the settings lookup knows which entry to read.
            get { return this.EigenschaftLaden<NeDateiVerbindungsArten>(NeDateiVerbindungsArten.File, () => DateiVerbindungsArt); }
            // The setter passes the same lambda as the getter, so both address one stored entry;
            // if the two pointed at different properties, a saved value would be read back from
            // another entry.
            set { this.EigenschaftGeandert(() => DateiVerbindungsArt, value); }
        }

        /// <summary>
        /// Dateiname oder Dateinamensmuster
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String DateiNamenMuster
        {
            // With the default pattern "*.xml" an unconfigured connector looks for XML files; the
            // * acts as a wildcard, as the matching field in NcDateiConnectorKonfiguration
            // describes.
            get { return this.EigenschaftLaden<String>("*.xml", () => DateiNamenMuster); }
            set { this.EigenschaftGeandert(() => DateiNamenMuster, value); }
        }

        /// <summary>
        /// Lokales Verzeichnis
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String LokalesVerzeichnis
        {
            // Directory, server and credential settings default to an empty string rather than
            // null, so code that copies them into NcDateiConnectorKonfiguration gets "" for
            // anything not yet entered.
            get { return this.EigenschaftLaden<String>("", () => LokalesVerzeichnis); }
            set { this.EigenschaftGeandert(() => LokalesVerzeichnis, value); }
        }

        /// <summary>
        /// FTP-Server
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String FTPServer
        {
            // Like the other FTP values, the server name starts empty and is only meaningful once
            // the connection kind is set to FTP.
            get { return this.EigenschaftLaden<String>("", () => FTPServer); }
            set { this.EigenschaftGeandert(() => FTPServer, value); }
        }

        /// <summary>
        /// Verzeichnis auf dem FTP-Server
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String FTPVerzeichnis
        {
            get { return this.EigenschaftLaden<String>("", () => FTPVerzeichnis); }
            set { this.EigenschaftGeandert(() => FTPVerzeichnis, value); }
        }

        /// <summary>
        /// FTP-Benutzer
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String FTPBenutzer
        {
            get { return this.EigenschaftLaden<String>("", () => FTPBenutzer); }
            set { this.EigenschaftGeandert(() => FTPBenutzer, value); }
        }

        /// <summary>
        /// FTP-Passwort
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String FTPPasswort
        {
            // The password is stored through the same mechanism as the other local settings, as a
            // plain String.
            get { return this.EigenschaftLaden<String>("", () => FTPPasswort); }
            set { this.EigenschaftGeandert(() => FTPPasswort, value); }
        }

        /// <summary>
        /// Basis-URL des WebDAV-Servers
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String WebDAVServer
        {
            // WebDAV values mirror the FTP ones: each defaults to "" and has its own stored entry,
            // so switching the connection kind keeps the other kind's data.
            get { return this.EigenschaftLaden<String>("", () => WebDAVServer); }
            set { this.EigenschaftGeandert(() => WebDAVServer, value); }
        }

        /// <summary>
        /// Verzeichnis auf dem WebDAV-Server
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String WebDAVVerzeichnis
        {
            get { return this.EigenschaftLaden<String>("", () => WebDAVVerzeichnis); }
            set { this.EigenschaftGeandert(() => WebDAVVerzeichnis, value); }
        }

        /// <summary>
        /// WebDAV-Benutzer
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String WebDAVBenutzer
        {
            get { return this.EigenschaftLaden<String>("", () => WebDAVBenutzer); }
            set { this.EigenschaftGeandert(() => WebDAVBenutzer, value); }
        }

        /// <summary>
        /// WebDAV-Passwort
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String WebDAVPasswort
        {
            get { return this.EigenschaftLaden<String>("", () => WebDAVPasswort); }
            set { this.EigenschaftGeandert(() => WebDAVPasswort, value); }
        }

        /// <summary>
        /// Zeichensatz der Dokumente
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public NeDateiEncodings DateiEncoding
        {
            // UTF8 is the default; NcDateiConnectorKonfiguration.GetEncoding has no case for UTF8,
            // so it reaches the default branch and yields UTF-8 without a byte order mark, while
            // only ISO88591 and Windows1252 map to the code pages 28591 and 1252.
            get { return this.EigenschaftLaden<NeDateiEncodings>(NeDateiEncodings.UTF8, () => DateiEncoding); }
            set { this.EigenschaftGeandert(() => DateiEncoding, value); }
        }

        /// <summary>
        /// Art des Sicherungsverzeichnisses
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public NeDateiVerbindungsArten SicherungsVerzeichnisVerbindungsArt
        {
            // The backup directory has its own connection kind, defaulting to File regardless of
            // DateiVerbindungsArt, so switching document access to FTP or WebDAV leaves backups on
            // the local file system until this is changed too.
            get { return this.EigenschaftLaden<NeDateiVerbindungsArten>(NeDateiVerbindungsArten.File, () => SicherungsVerzeichnisVerbindungsArt); }
            set { this.EigenschaftGeandert(() => SicherungsVerzeichnisVerbindungsArt, value); }
        }

        /// <summary>
        /// Sicherungsverzeichnis ("" = keine Sicherung)
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String SicherungsVerzeichnis
        {
            // The empty default means no backup, so a freshly created connector keeps no copies of
            // processed files.
            get { return this.EigenschaftLaden<String>("", () => SicherungsVerzeichnis); }
            set { this.EigenschaftGeandert(() => SicherungsVerzeichnis, value); }
        }

        /// <summary>
        /// Art des Fehlerverzeichnisses
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public NeDateiVerbindungsArten FehlerVerzeichnisVerbindungsArt
        {
            // The error directory also has its own connection kind, independent of both the
            // documents and the backup directory, and starts as File.
            get { return this.EigenschaftLaden<NeDateiVerbindungsArten>(NeDateiVerbindungsArten.File, () => FehlerVerzeichnisVerbindungsArt); }
            set { this.EigenschaftGeandert(() => FehlerVerzeichnisVerbindungsArt, value); }
        }

        /// <summary>
        /// Fehlerverzeichnis ("" = Verzeichnis der Quelle)
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String FehlerVerzeichnis
        {
            // The empty default means faulty files go to the source directory instead of a
            // separate error directory.
            get { return this.EigenschaftLaden<String>("", () => FehlerVerzeichnis); }
            set { this.EigenschaftGeandert(() => FehlerVerzeichnis, value); }
        }

        /// <summary>
        /// Trigger-Dateien verwenden
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public Boolean TriggerDateienVerwenden
        {
            // Trigger files are off by default, so the trigger ending and trigger backup settings
            // below have no effect until this is switched on.
            get { return this.EigenschaftLaden<Boolean>(false, () => TriggerDateienVerwenden); }
            set { this.EigenschaftGeandert(() => TriggerDateienVerwenden, value); }
        }

        /// <summary>
        /// Dateiendung der Trigger-Dateien
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String TriggerDateiNamenEndung
        {
            // The default ending ".trg" includes the leading dot, so values entered later should
            // keep that form to match the default.
            get { return this.EigenschaftLaden<String>(".trg", () => TriggerDateiNamenEndung); }
            set { this.EigenschaftGeandert(() => TriggerDateiNamenEndung, value); }
        }

        /// <summary>
        /// Trigger-Dateien mit sichern
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public Boolean TriggerDateienSichern
        {
            // False by default, meaning trigger files are deleted rather than backed up along with
            // their documents, as the field comment in NcDateiConnectorKonfiguration states.
            get { return this.EigenschaftLaden<Boolean>(false, () => TriggerDateienSichern); }
            set { this.EigenschaftGeandert(() => TriggerDateienSichern, value); }
        }

        #endregion Eigenschaften
    }
}
