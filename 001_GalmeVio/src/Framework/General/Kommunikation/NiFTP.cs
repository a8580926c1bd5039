/*
 * Die Schnittstelle eines FTP-Zugangs, wie der Datei-Connector ihn nutzt: verbinden, Verzeichnis
 * wechseln, Dateien auflisten, herunter- und hochladen, löschen und die Verbindung beenden.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// Zugang zu einem FTP-Server.
    /// </summary>
    public interface NiFTP
    {
        /// <summary>
        /// Verbindet mit dem FTP-Server (Port 21) und meldet sich an.
        /// </summary>
        void Verbinden(String pServer, String pBenutzer, String pPasswort);

        /// <summary>
        /// Beendet die Verbindung.
        /// </summary>
        void VerbindungBeenden();

        /// <summary>
        /// Wechselt das Verzeichnis auf dem Server.
        /// </summary>
        void VerzeichnisWechseln(String pVerzeichnis);

        /// <summary>
        /// Die Namen der Dateien im aktuellen Verzeichnis.
        /// </summary>
        List<String> DateienAuflisten();

        /// <summary>
        /// Die Namen der Dateien im aktuellen Verzeichnis, die zum Muster (mit * und ?) passen.
        /// </summary>
        List<String> DateienAuflisten(String pMuster);

        /// <summary>
        /// Lädt die zum Muster passenden Dateien eines Verzeichnisses in ein lokales Verzeichnis
        /// und gibt ihre Namen zurück.
        /// </summary>
        List<String> DownloadDateien(String pVerzeichnis, String pMuster, String pLokalesVerzeichnis);

        /// <summary>
        /// Lädt eine lokale Datei unter ihrem Namen in das aktuelle Verzeichnis hoch.
        /// </summary>
        void UploadDatei(String pLokalerPfad);

        /// <summary>
        /// Löscht eine Datei im aktuellen Verzeichnis.
        /// </summary>
        void DateiLoeschen(String pDateiName);
    }
}
