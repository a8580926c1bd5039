/*
 * Zugriff auf Dateien eines WebDAV-Servers: auflisten, herunterladen, hochladen (aus einer Datei
 * oder aus dem Speicher) und löschen.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GalmeVio.Common.Kommunikation
{
    /// <summary>
    /// WebDAV-Zugriff
    /// </summary>
    public interface NiWebDAV
    {
        /// <summary>
        /// Namen der Dateien im Verzeichnis, die dem Muster (mit * und ?) entsprechen
        /// </summary>
        List<String> DateienAuflisten(String pVerzeichnisUrl, String pMuster);

        /// <summary>
        /// Namen aller Dateien im Verzeichnis
        /// </summary>
        List<String> DateienAuflisten(String pVerzeichnisUrl);

        /// <summary>
        /// Lädt die Datei unter pUrl nach pLokalerPfad
        /// </summary>
        void DownloadDatei(String pUrl, String pLokalerPfad);

        /// <summary>
        /// Schreibt den Inhalt als Datei unter pUrl
        /// </summary>
        void UploadDateiDirekt(String pUrl, MemoryStream pInhalt);

        /// <summary>
        /// Lädt die lokale Datei unter ihrem Namen in das Verzeichnis pVerzeichnisUrl
        /// </summary>
        void UploadDatei(String pVerzeichnisUrl, String pLokalerPfad);

        /// <summary>
        /// Löscht die Datei unter pUrl
        /// </summary>
        void DateiLoeschen(String pUrl);
    }
}
