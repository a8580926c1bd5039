/*
 * Works on an FTP server with the address and login given to the constructor: it searches for a
 * folder, and it creates or removes folders and files. Every operation opens its own connection
 * through VerbindungErstellen, which replaces mFTP, and closes it in a finally block, so no
 * connection outlives a call. A failed connect surfaces as NexFTPException. After connecting, any
 * error makes the create and delete methods return false. PfadErmitteln walks the tree depth first
 * from the root, looking for the first folder whose subfolders and files include all the requested
 * names.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Kommunikation;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Zuständig für Konfiguration(WSDL-Erzeugung) und Upload NexPHPConnector-Script
    /// </summary>
    internal class NcPHPConnectorUpload
    {
        #region Felder
        /// <summary>
        /// Replaced on every operation; valid only between VerbindungErstellen and
        /// VerbindungBeenden of the same call.
        /// </summary>
        private NcFTP mFTP;

        private string mTexte;
        private string mFTPServer = string.Empty;
        private int mFTPPort = 21;
        private string mFTPBenutzer = string.Empty;
        private string mFTPPasswort = string.Empty;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        internal NcPHPConnectorUpload(string pFTPServer, int pFTPPort, string pFTPBenutzer, string pFTPPasswort)
        {
            mFTPServer = pFTPServer;
            mFTPPort = pFTPPort;
            mFTPBenutzer = pFTPBenutzer;
            mFTPPasswort = pFTPPasswort;
        }
        #endregion

        #region Methoden
        internal bool PfadErmitteln(List<string> pOrdnerStruktur, List<string> pDateiStruktur, int pMaximaleOrdnerEbenen, out string pGefundenerPfad)
        {
            pGefundenerPfad = string.Empty;

            // With both lists null there is nothing to match, so false is returned before
            // connecting and pGefundenerPfad stays empty.
            if (pOrdnerStruktur == null && pDateiStruktur == null)
            {
                return false;
            }

            //Verbindung zum FTP-Server herstellen
            VerbindungErstellen();

            try
            {
                // Level 0 is passed and raised to 1 inside, so the root counts as level 1. For
                // example, a limit of 2 searches the root and its direct subfolders only.
                return VerzeichnisErmitteln("/", 0, pMaximaleOrdnerEbenen, pOrdnerStruktur, pDateiStruktur, out pGefundenerPfad);
            }
            finally
            {
                // Runs even when the search throws; PfadErmitteln has no catch, so such errors
                // still reach the caller.
                mFTP.VerbindungBeenden();
            }
        }

        internal bool OrdnerErstellen(string pPfad, string pOrdnername, int pRechte)
        {
            //Verbindung zum FTP-Server herstellen
            VerbindungErstellen();

            try
            {
                // The folder name is relative to pPfad, so the method changes into the parent
                // first.
                mFTP.VerzeichnisWechseln(pPfad);
                List<string> verzeichnisse = mFTP.VerzeichnisseAuflisten();
                // An existing folder is kept, so repeat calls do not fail on it; the rights are
                // set in both cases.
                if (!verzeichnisse.Contains(pOrdnername))
                {
                    mFTP.VerzeichnisErstellen(pOrdnername);
                }
                mFTP.RechteAnpassen(pOrdnername, pRechte);

                return true;
            }
            catch
            {
                // Any failure after connecting, such as changing directory or setting rights, is
                // reported only as false.
                return false;
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }
        }

        internal bool OrdnerLoeschen(string pPfad, string pOrdnername)
        {
            //Verbindung zum FTP-Server herstellen
            VerbindungErstellen();

            try
            {
                mFTP.VerzeichnisWechseln(pPfad);
                List<string> verzeichnisse = mFTP.VerzeichnisseAuflisten();
                // A missing folder counts as success: true is returned without changes.
                if (verzeichnisse.Contains(pOrdnername))
                {
                    //Erst Dateien löschen
                    string zielpfad = string.Format("{0}/{1}", pPfad, pOrdnername);
                    // For example, "/shop" and "bilder" give "/shop/bilder". Only the files listed
                    // there are deleted; subfolders are not touched.
                    mFTP.VerzeichnisWechseln(zielpfad);
                    List<string> dateien = mFTP.DateienAuflisten();
                    if (dateien != null && dateien.Count > 0)
                    {
                        foreach (var datei in dateien)
                        {
                            mFTP.DateiLoeschen(datei);
                        }
                    }
                    //Dann Ordner löschen
                    mFTP.VerzeichnisWechseln(pPfad);
                    // Back in the parent folder, the emptied folder is removed by name.
                    mFTP.VerzeichnisLoeschen(pOrdnername);
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }
        }

        internal bool DateiErstellen(string pPfad, string pDateiname, byte[] pInhalt, int pRechte)
        {
            //Verbindung zum FTP-Server herstellen
            VerbindungErstellen();

            try
            {
                mFTP.VerzeichnisWechseln(pPfad);
                List<string> dateien = mFTP.DateienAuflisten();
                // A file with the same name is not overwritten and only its rights are set, so new
                // content in pInhalt is then not uploaded.
                if (!dateien.Contains(pDateiname))
                {
                    mFTP.UploadDatei(pDateiname, pInhalt);
                }
                mFTP.RechteAnpassen(pDateiname, pRechte);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }
        }

        private bool VerzeichnisErmitteln(string pAktuellerPfad, int pEbene, int pMaximaleOrdnerEbenen, List<string> pOrdnerStrukturListe, List<string> pDateiStrukturListe, out string pGefundenerPfad)
        {
            pGefundenerPfad = string.Empty;

            //Fehler beim Durchsuchen der Datenebenen
            pEbene++;
            // Stops the descent once the level passes the limit; see the example in PfadErmitteln.
            if (pEbene > pMaximaleOrdnerEbenen)
            {
                return false;
            }

            //Verzeichnis auf der aktuellen Datenebene wechseln
            try
            {
                // A folder that cannot be entered ends only this branch with false, not the whole
                // search.
                mFTP.VerzeichnisWechseln(pAktuellerPfad);
            }
            catch (Exception)
            {
                return false;
            }
            // A match needs every name in pOrdnerStrukturListe among these folders and every name
            // in pDateiStrukturListe among these files. For example, the lists {"admin","include"}
            // and {"index.php"} match a folder that holds both subfolders and that file.
            List<string> verzeichnisse = mFTP.VerzeichnisseAuflisten();
            List<string> dateien = mFTP.DateienAuflisten();

            //Ordner auf aktueller Ebene
            if (verzeichnisse != null)
            {
                // The test also runs for a folder without subfolders, e.g. one holding only the
                // wanted files.
                bool gefunden = true;

                //Überprüfung, ob Ordnerstruktur dem Suchsystem entspricht
                if (pOrdnerStrukturListe != null)
                {
                    foreach (string ordnerstruktur in pOrdnerStrukturListe)
                    {
                        if (!verzeichnisse.Contains(ordnerstruktur))
                        {
                            gefunden = false;
                            break;
                        }
                    }
                }

                //Überprüfung, ob Dateistruktur dem Suchsystem entspricht
                if (gefunden && pDateiStrukturListe != null)
                {
                    foreach (string dateistruktur in pDateiStrukturListe)
                    {
                        if (!dateien.Contains(dateistruktur))
                        {
                            gefunden = false;
                            break;
                        }
                    }
                }

                //Wenn die OrdnerStruktur bzw. die Dateistruktur komplett passen
                if (gefunden)
                {
                    // The first match in depth-first order wins; sibling folders after it are not
                    // visited.
                    pGefundenerPfad = pAktuellerPfad;
                    return true;
                }

                //Struktur passt noch nicht, weiter Suche
                foreach (string verzeichnis in verzeichnisse)
                {
                    // "." and ".." are skipped, so the walk does not loop back into the same
                    // folder or its parent.
                    if (verzeichnis == "." || verzeichnis == "..")
                    {
                        continue;
                    }
                    // Starting from the root "/", this gives "//shop" and, one level down,
                    // "//shop/admin"; a found path keeps that form.
                    string neuerAktuellerPfad = string.Format("{0}/{1}", pAktuellerPfad, verzeichnis);
                    // Each call resets pGefundenerPfad to empty, so after a failed child it is
                    // empty again.
                    gefunden = VerzeichnisErmitteln(neuerAktuellerPfad, pEbene, pMaximaleOrdnerEbenen, pOrdnerStrukturListe, pDateiStrukturListe, out pGefundenerPfad);
                    if (gefunden)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Erstellt die Verbindung zum FTP-Server
        /// </summary>
        private void VerbindungErstellen()
        {
            //Verbindung herstellen
            mFTP = new NcFTP();

            try
            {
                // Errors are wrapped with a translated message and the original message. Callers
                // connect before their try, so this exception bypasses their catch blocks.
                mFTP.Verbinden(mFTPServer, mFTPPort, mFTPBenutzer, mFTPPasswort);
            }
            catch (Exception ex)
            {
                //FTP-Verbindung fehlgeschlagen
                throw new NexFTPException(ex, Uebersetzungen.Texte.ID_251, ex.Message);
            }
        }
        #endregion
    }
}
