/*
 * Der FTP-Zugang des Programms auf Grundlage von FluentFTP: eine Verbindung je Objekt, Pfade
 * relativ zum aktuellen Verzeichnis, Dateimuster mit * und ? (ohne Beachtung der Groß- und
 * Kleinschreibung).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FluentFTP;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// FTP-Zugang.
    /// </summary>
    public class NcFTP : NiFTP
    {
        #region Felder
        private FtpClient mClient;
        #endregion

        #region Methoden
        /// <summary>
        /// Verbindet mit dem FTP-Server (Port 21) und meldet sich an.
        /// </summary>
        public void Verbinden(String pServer, String pBenutzer, String pPasswort)
        {
            Verbinden(pServer, 21, pBenutzer, pPasswort);
        }

        /// <summary>
        /// Verbindet mit dem FTP-Server am angegebenen Port und meldet sich an.
        /// </summary>
        public void Verbinden(String pServer, int pPort, String pBenutzer, String pPasswort)
        {
            mClient = new FtpClient(pServer, pBenutzer, pPasswort, pPort);
            mClient.Connect();
        }

        public void VerbindungBeenden()
        {
            if (mClient == null) return;
            mClient.Dispose();
            mClient = null;
        }

        public void VerzeichnisWechseln(String pVerzeichnis)
        {
            mClient.SetWorkingDirectory(pVerzeichnis);
        }

        /// <summary>
        /// Die Namen der Unterverzeichnisse im aktuellen Verzeichnis.
        /// </summary>
        public List<String> VerzeichnisseAuflisten()
        {
            return Auflisten(".", FtpObjectType.Directory, "*");
        }

        public List<String> DateienAuflisten()
        {
            return DateienAuflisten("*");
        }

        public List<String> DateienAuflisten(String pMuster)
        {
            return Auflisten(".", FtpObjectType.File, pMuster);
        }

        public List<String> DownloadDateien(String pVerzeichnis, String pMuster, String pLokalesVerzeichnis)
        {
            List<String> lNamen = Auflisten(pVerzeichnis, FtpObjectType.File, pMuster);
            foreach (String tName in lNamen)
            {
                mClient.DownloadFile(Path.Combine(pLokalesVerzeichnis, tName), pVerzeichnis.TrimEnd('/') + "/" + tName);
            }
            return lNamen;
        }

        public void UploadDatei(String pLokalerPfad)
        {
            mClient.UploadFile(pLokalerPfad, Path.GetFileName(pLokalerPfad));
        }

        /// <summary>
        /// Schreibt den Inhalt als Datei in das aktuelle Verzeichnis.
        /// </summary>
        public void UploadDatei(String pDateiName, byte[] pInhalt)
        {
            mClient.UploadBytes(pInhalt, pDateiName);
        }

        public void DateiLoeschen(String pDateiName)
        {
            mClient.DeleteFile(pDateiName);
        }

        /// <summary>
        /// Legt ein Verzeichnis im aktuellen Verzeichnis an.
        /// </summary>
        public void VerzeichnisErstellen(String pName)
        {
            mClient.CreateDirectory(pName);
        }

        /// <summary>
        /// Löscht ein (leeres) Verzeichnis im aktuellen Verzeichnis.
        /// </summary>
        public void VerzeichnisLoeschen(String pName)
        {
            mClient.DeleteDirectory(pName);
        }

        /// <summary>
        /// Setzt die Rechte einer Datei oder eines Verzeichnisses wie chmod (z. B. 755).
        /// </summary>
        public void RechteAnpassen(String pName, int pRechte)
        {
            mClient.Chmod(pName, pRechte);
        }

        private List<String> Auflisten(String pVerzeichnis, FtpObjectType pTyp, String pMuster)
        {
            Regex lMuster = new Regex("^" + Regex.Escape(pMuster).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            return mClient.GetListing(pVerzeichnis).Where(i => i.Type == pTyp && lMuster.IsMatch(i.Name)).Select(i => i.Name).ToList();
        }
        #endregion
    }
}
