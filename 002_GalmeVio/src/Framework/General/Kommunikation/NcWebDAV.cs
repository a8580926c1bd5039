/*
 * WebDAV über HTTP: PROPFIND (Tiefe 1) listet die Dateien eines Verzeichnisses, GET lädt herunter,
 * PUT lädt hoch, DELETE löscht. Mit Benutzername meldet sich der Client beim Server an.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using GalmeVio.Common.Kommunikation;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// WebDAV-Client
    /// </summary>
    public class NcWebDAV : NiWebDAV
    {
        #region Felder

        private readonly String mBenutzer;
        private readonly String mPasswort;

        #endregion Felder

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pBenutzer">Benutzername (leer = ohne Anmeldung)</param>
        /// <param name="pPasswort">Passwort</param>
        public NcWebDAV(String pBenutzer, String pPasswort)
        {
            mBenutzer = pBenutzer;
            mPasswort = pPasswort;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Namen der Dateien im Verzeichnis, die dem Muster (mit * und ?) entsprechen
        /// </summary>
        public List<String> DateienAuflisten(String pVerzeichnisUrl, String pMuster)
        {
            Regex lMuster = new Regex("^" + Regex.Escape(pMuster).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            return DateienAuflisten(pVerzeichnisUrl).Where(n => lMuster.IsMatch(n)).ToList();
        }

        /// <summary>
        /// Namen aller Dateien im Verzeichnis (ohne Unterverzeichnisse)
        /// </summary>
        public List<String> DateienAuflisten(String pVerzeichnisUrl)
        {
            XmlDocument lAntwort = new XmlDocument();
            using (WebClient lClient = NeuerClient())
            {
                lClient.Headers.Add("Depth", "1");
                lAntwort.LoadXml(Encoding.UTF8.GetString(lClient.UploadData(pVerzeichnisUrl.TrimEnd('/') + "/", "PROPFIND", new Byte[0])));
            }
            XmlNamespaceManager lNamensraeume = new XmlNamespaceManager(lAntwort.NameTable);
            lNamensraeume.AddNamespace("d", "DAV:");
            return lAntwort.SelectNodes("//d:response[not(.//d:resourcetype/d:collection)]/d:href", lNamensraeume).Cast<XmlNode>()
                .Select(n => Uri.UnescapeDataString(n.InnerText.Substring(n.InnerText.LastIndexOf('/') + 1))).ToList();
        }

        /// <summary>
        /// Lädt die Datei unter pUrl nach pLokalerPfad
        /// </summary>
        public void DownloadDatei(String pUrl, String pLokalerPfad)
        {
            using (WebClient lClient = NeuerClient()) lClient.DownloadFile(pUrl, pLokalerPfad);
        }

        /// <summary>
        /// Schreibt den Inhalt als Datei unter pUrl
        /// </summary>
        public void UploadDateiDirekt(String pUrl, MemoryStream pInhalt)
        {
            using (WebClient lClient = NeuerClient()) lClient.UploadData(pUrl, "PUT", pInhalt.ToArray());
        }

        /// <summary>
        /// Lädt die lokale Datei unter ihrem Namen in das Verzeichnis pVerzeichnisUrl
        /// </summary>
        public void UploadDatei(String pVerzeichnisUrl, String pLokalerPfad)
        {
            using (WebClient lClient = NeuerClient())
                lClient.UploadData(pVerzeichnisUrl.TrimEnd('/') + "/" + Uri.EscapeDataString(Path.GetFileName(pLokalerPfad)), "PUT", File.ReadAllBytes(pLokalerPfad));
        }

        /// <summary>
        /// Löscht die Datei unter pUrl
        /// </summary>
        public void DateiLoeschen(String pUrl)
        {
            using (WebClient lClient = NeuerClient()) lClient.UploadData(pUrl, "DELETE", new Byte[0]);
        }

        /// <summary>
        /// Ein WebClient mit den Zugangsdaten
        /// </summary>
        private WebClient NeuerClient()
        {
            WebClient lClient = new WebClient();
            if (!String.IsNullOrEmpty(mBenutzer)) lClient.Credentials = new NetworkCredential(mBenutzer, mPasswort);
            return lClient;
        }

        #endregion Methoden
    }
}
