/*
 * Moves text documents between this program and a local folder, an FTP server or a WebDAV server,
 * all driven by one shared NcDateiConnectorKonfiguration. Reading gathers the matching files,
 * downloading them into NcEnvironment.TempVerzeichnis first for FTP and WebDAV. Each file is
 * wrapped in an NcDokument that points back to this model, and all are parsed. A parse failure
 * sends the document through the error path and aborts the read. Writing picks a free target name
 * by replacing the '*' of the name pattern with nothing or a counter. Acknowledgement and error
 * handling both move the document and its trigger under a timestamped name to a backup or error
 * location, then delete the original at the source. Settings are copied between the configuration
 * and NcPropDateiConnector, and every save or load raises VerbindungsdatenGeandertEvent.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Text;
using GalmeVio.Common.Kommunikation;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Kommunikation;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.XMLConnector;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    /// <summary>
    /// Holds the Vorgang used in every thrown exception and the live connector configuration. Each
    /// NcDokument created here keeps a reference to this instance, so the acknowledgement and error
    /// methods read trigger and directory settings back through lDokument.DateiConnectorModel
    /// instead of taking them as parameters. All operations use the configuration as it stands
    /// after the latest EinstellungenLaden or EinstellungenSpeichern call.
    /// </summary>
    public class NcDateiConnectorModel
    {
        #region Ereignisse
        // ReSharper disable RedundantNameQualifier
        internal delegate void NdVerbindungsdatenGeandert();
        /// <summary>
        /// Raised at the end of both EinstellungenSpeichern and EinstellungenLaden, after every
        /// configuration field has been assigned. Only code in the same assembly can subscribe,
        /// because the event is internal.
        /// </summary>
        internal event NdVerbindungsdatenGeandert VerbindungsdatenGeandertEvent;
        // ReSharper restore RedundantNameQualifier
        #endregion Ereignisse

        #region Felder
        private readonly NiVorgang mVorgang;
        #endregion Felder

        #region Konstruktoren
        /// <summary>
        /// The configuration object passed in is the one the load step writes into, so the caller's
        /// object holds the stored values afterwards. It must be a class instance: the property
        /// setters below are called through the property getter, which the language allows only for
        /// reference types.
        /// </summary>
        internal NcDateiConnectorModel(NiVorgang pVorgang, NcDateiConnectorKonfiguration pDateiControllerKonfiguration, Boolean pInitialEinstellungenLaden)
        {
            mVorgang = pVorgang;
            // Must be assigned before EinstellungenLaden runs, because that method writes every
            // field through this property; with a null configuration the load would throw
            // NullReferenceException.
            DateiControllerKonfiguration = pDateiControllerKonfiguration;

            // A load during construction raises VerbindungsdatenGeandertEvent while no handler can
            // be attached yet, so the event is effectively silent here.
            if (pInitialEinstellungenLaden)
            {
                EinstellungenLaden();
            }
        }
        #endregion Konstruktoren

        #region Methoden
        /// <summary>
        /// Builds a candidate list for the configured connection type, then parses each candidate
        /// with DokumentEinlesen and returns only the parsed ones. For File the NcDokument objects
        /// point at LokalesVerzeichnis. For FTP and WebDAV they point at the temp directory holding
        /// the downloaded copies, so later backup and error handling work on those local copies. An
        /// unknown connection type throws NexException.
        /// </summary>
        public List<NiDokument> DokumenteEinlesen()
        {
            // Liste aller einzulesenden XML-Dokumente.
            List<NiDokument> lDokumenteListeIst = new List<NiDokument>();

            // Each branch only fills lDokumenteListeIst; no document is parsed until every
            // candidate has been collected.
            switch (DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                // File, alle Dokumente im angegebenen Verzeichnis einlesen
                case NeDateiVerbindungsArten.File:

                    // lFilesTrigger stays null when triggers are off; the matching loop below
                    // reads it only when TriggerDateienVerwenden is true.
                    FileInfo[] lFilesTrigger = null;
                    FileInfo[] lFiles = null;

                    // Alle vorhandenen Trigger-Dateien einlesen
                    if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                    {
                        try
                        {
                            DirectoryInfo lDirectoryInfoTrg = new DirectoryInfo(DateiControllerKonfiguration.LokalesVerzeichnis);
                            // The trigger search pattern is the document pattern with the trigger
                            // ending appended, e.g. pattern *.xml with ending .trg searches for
                            // *.xml.trg.
                            lFilesTrigger = lDirectoryInfoTrg.GetFiles(string.Format("{0}{1}", DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.TriggerDateiNamenEndung));
                        }
                        catch (Exception e)
                        {
                            // Any listing failure, e.g. a missing LokalesVerzeichnis for which
                            // DirectoryInfo.GetFiles throws DirectoryNotFoundException, becomes a
                            // NexDateiException naming the directory, pattern and ending.
                            throw new NexDateiException(mVorgang, String.Format(Texte.ID_167, DateiControllerKonfiguration.LokalesVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.TriggerDateiNamenEndung));
                        }
                    }

                    // Alle vorhandenen Dateien einlesen
                    try
                    {
                        DirectoryInfo lDirectoryInfo = new DirectoryInfo(DateiControllerKonfiguration.LokalesVerzeichnis);
                        // Files are read in place and nothing is copied, so they stay in
                        // LokalesVerzeichnis until they are acknowledged or handled as faulty.
                        lFiles = lDirectoryInfo.GetFiles(DateiControllerKonfiguration.DateiNamenMuster);
                    }
                    catch (Exception e)
                    {
                        throw new NexDateiException(mVorgang, String.Format(Texte.ID_168, DateiControllerKonfiguration.LokalesVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster));
                    }

                    // Ergebnis zurückliefern
                    if (lFiles == null)
                    {
                        // Returns an empty list without entering the parse loop.
                        return new List<NiDokument>();
                    }

                    // Vorhandene Dateien behandeln
                    foreach (FileInfo file in lFiles)
                    {
                        // Nur Dokumente verwenden, für die eine Trigger-Datei vorhanden ist
                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // A document is taken only if some trigger file, minus its ending, has
                            // exactly the same name. A document without a trigger is skipped and
                            // stays in the folder for a later read.
                            foreach (FileInfo fileTrigger in lFilesTrigger)
                            {
                                // LastIndexOf finds the last occurrence of the ending, e.g.
                                // trigger a.xml.trg with ending .trg gives 5, and Substring(0, 5)
                                // yields a.xml.
                                int lIndex = fileTrigger.Name.LastIndexOf(DateiControllerKonfiguration.TriggerDateiNamenEndung);

                                // String == compares ordinally and case-sensitively, so a.XML.trg
                                // does not pair with a.xml even where the file system ignores
                                // case.
                                if (file.Name == fileTrigger.Name.Substring(0, lIndex))
                                {
                                    NcDokument lNcDokument = new NcDokument(this, file.Name, DateiControllerKonfiguration.LokalesVerzeichnis);
                                    lDokumenteListeIst.Add(lNcDokument);
                                }
                            }
                        }
                        else
                        {
                            // Without triggers, every file matching DateiNamenMuster becomes a
                            // candidate.
                            NcDokument lNcDokument = new NcDokument(this, file.Name, DateiControllerKonfiguration.LokalesVerzeichnis);
                            lDokumenteListeIst.Add(lNcDokument);
                        }
                    }

                    break;

                // FTP, alle auf dem FTP-Server vorhandenen Dokumente einlesen
                case NeDateiVerbindungsArten.FTP:

                    // A fresh client per call; it is disconnected in the finally block below
                    // whether the read succeeds or fails.
                    NiFTP lFTP = new NcFTP();
                    String lDokument = Path.Combine(NcEnvironment.TempVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster);

                    try
                    {
                        // Verbindung zum FTP-Server herstellen
                        lFTP.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);

                        List<String> lDateinamenErgebnisliste = null;

                        if (!DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // DownloadDateien stores the matching files in the temp directory and
                            // returns their names; these names become the NcDokument file names.
                            lDateinamenErgebnisliste = lFTP.DownloadDateien(DateiControllerKonfiguration.FTPVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster, NcEnvironment.TempVerzeichnis);
                        }
                        else
                        {
                            // Trigger names are listed with the document pattern plus the ending,
                            // e.g. *.xml.trg, in the same way as for local files.
                            lFTP.VerzeichnisWechseln(DateiControllerKonfiguration.FTPVerzeichnis);
                            List<String> lTriggerDateiNamen = lFTP.DateienAuflisten(string.Format("{0}{1}", DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.TriggerDateiNamenEndung));
                            lDateinamenErgebnisliste = new List<String>();

                            // For each trigger, the trigger file is downloaded first and then the
                            // document it stands for. Only the document names go into the result
                            // list.
                            foreach (String lTrigerDateiName in lTriggerDateiNamen)
                            {
                                // Trigger-Datei holen
                                lFTP.DownloadDateien(DateiControllerKonfiguration.FTPVerzeichnis, lTrigerDateiName, NcEnvironment.TempVerzeichnis);

                                // TriggerDateiEndung kappen
                                int lIndex = lTrigerDateiName.LastIndexOf(DateiControllerKonfiguration.TriggerDateiNamenEndung);
                                // Same stripping as in the File branch, e.g. a.xml.trg becomes
                                // a.xml, which is then used as the download name.
                                String lDateiName = lTrigerDateiName.Substring(0, lIndex);

                                // Dokument holen
                                lDateinamenErgebnisliste.AddRange(lFTP.DownloadDateien(DateiControllerKonfiguration.FTPVerzeichnis, lDateiName, NcEnvironment.TempVerzeichnis));
                            }
                        }

                        // Each downloaded name becomes an NcDokument in the temp directory, so
                        // later backup and error handling act on the local copy.
                        foreach (String lDateiName in lDateinamenErgebnisliste)
                        {
                            lDokument = Path.Combine(NcEnvironment.TempVerzeichnis, lDateiName);
                            NcDokument lNcDokument = new NcDokument(this, lDateiName, NcEnvironment.TempVerzeichnis);
                            lDokumenteListeIst.Add(lNcDokument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any connection, listing or download failure aborts the whole read with
                        // the inner exception attached. Files already downloaded stay in the temp
                        // directory and are not returned.
                        throw new NexException(mVorgang, String.Format(Texte.ID_169, e.Message), e);
                    }
                    finally
                    {
                        // Errors while disconnecting are swallowed, so they can neither replace
                        // the original exception nor turn a successful read into a failure.
                        try
                        {
                            // Verbindung zum FTP-Server trennen
                            lFTP.VerbindungBeenden();
                        }
                        catch { }
                    }

                    break;

                case NeDateiVerbindungsArten.WebDAV:

                    try
                    {
                        // The client carries the WebDAV user and password; nothing is opened or
                        // closed explicitly, unlike the FTP branch.
                        NiWebDAV lWebDAV = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);

                        // Base URL of the source directory, combined from server and directory
                        // settings.
                        String lWebDAVVerzeichnis = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, DateiControllerKonfiguration.WebDAVVerzeichnis);

                        List<String> lDateinamenErgebnisliste = new List<string>();

                        // Download der Dokumente
                        System.IO.MemoryStream lDokumentInhalt = new MemoryStream();

                        // A '*' makes the pattern a server-side filter. Without one, the pattern
                        // is treated as a single exact file name.
                        if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            lDateinamenErgebnisliste = lWebDAV.DateienAuflisten(lWebDAVVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster);
                        }
                        else
                        {
                            List<String> lDateinamenListe = lWebDAV.DateienAuflisten(lWebDAVVerzeichnis);

                            // The exact name is looked up in the full listing, so a file that is
                            // not there gives an empty result rather than an error.
                            if (lDateinamenListe.Contains(DateiControllerKonfiguration.DateiNamenMuster))
                            {
                                lDateinamenErgebnisliste.Add(DateiControllerKonfiguration.DateiNamenMuster);
                            }
                        }

                        // Wie im FTP-Zweig gelten mit Trigger-Dateien nur die Dokumente, zu denen
                        // eine Trigger-Datei (Muster plus Endung) vorhanden ist.
                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            List<String> lTriggerDateiNamen = lWebDAV.DateienAuflisten(lWebDAVVerzeichnis, string.Format("{0}{1}", DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.TriggerDateiNamenEndung));
                            lDateinamenErgebnisliste = lDateinamenErgebnisliste.Where(d => lTriggerDateiNamen.Contains(d + DateiControllerKonfiguration.TriggerDateiNamenEndung)).ToList();
                        }

                        foreach (String lDateinamenSuchfilter in lDateinamenErgebnisliste)
                        {
                            // The directory URL gets a trailing slash before the file name is
                            // combined onto it, so the name is placed below that directory.
                            String lDokumentenUrl = string.Format("{0}/", lWebDAVVerzeichnis);
                            lDokumentenUrl = NcFile.URLCombine(lDokumentenUrl, lDateinamenSuchfilter);
                            String lDokumentenLokalePfad = System.IO.Path.Combine(NcEnvironment.TempVerzeichnis, lDateinamenSuchfilter);

                            // Trigger-Datei holen
                            if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                                lWebDAV.DownloadDatei(lDokumentenUrl + DateiControllerKonfiguration.TriggerDateiNamenEndung, lDokumentenLokalePfad + DateiControllerKonfiguration.TriggerDateiNamenEndung);

                            // Each file is downloaded under its own name into the temp directory,
                            // and the NcDokument below refers to that local path.
                            lWebDAV.DownloadDatei(lDokumentenUrl, lDokumentenLokalePfad);

                            NcDokument lNcDokument = new NcDokument(this, lDateinamenSuchfilter, NcEnvironment.TempVerzeichnis);
                            lDokumenteListeIst.Add(lNcDokument);
                        }


                    }
                    catch (Exception e)
                    {
                        // Listing and download failures abort the whole read, wrapped with the
                        // original message and inner exception.
                        throw new NexException(mVorgang, String.Format(Texte.ID_170, e.Message), e);
                    }

                    break;

                default:
                    // Connection types other than File, FTP and WebDAV are rejected before any
                    // file is touched.
                    throw new NexException(mVorgang, String.Format(Texte.ID_171, DateiControllerKonfiguration.DateiVerbindungsArt));
            }

            // Einlesen und beim fehler verschieben
            List<NiDokument> lDokumenteListe = new List<NiDokument>();

            // Parsing stops at the first NexXMLException: that document is sent to the error
            // location and the exception is rethrown. The caller then gets no list; documents
            // parsed before it stay unacknowledged at the source, and later ones are not parsed in
            // this call. Other exception types pass through without error handling.
            foreach (NcDokument lDokument in lDokumenteListeIst)
            {
                try
                {
                    // Parses the file content; only documents that parse without exception reach
                    // the returned list.
                    lDokument.DokumentEinlesen();
                    lDokumenteListe.Add(lDokument);
                }
                catch (NexXMLException e)
                {
                    // Einlesefehler, Dokument aus Liste löschen und bei Fehler-Verzeichnis einstellen, falls vorhanden
                    FehlerhaftesDokumentBehandeln(lDokument, e.Message);
                    // Rethrows after FehlerhaftesDokumentBehandeln has moved the document, so the
                    // next read no longer sees this file at the source. If the error handling
                    // itself throws, that exception escapes instead.
                    throw e;
                }
            }
            // Holds the parsed documents in the order they were listed or downloaded.
            return lDokumenteListe;
        }

        /// <summary>
        /// Writes pDokument as one new file at the configured target, encoded with GetEncoding. A
        /// '*' in DateiNamenMuster marks a counter slot: the name with the '*' removed is tried
        /// first, then 1, 2, 3 and so on until an unused name is found. Without '*' the pattern is
        /// used as it stands; for File an existing file of that name is replaced, since
        /// File.WriteAllText overwrites. With triggers on, a trigger file containing 1 is written
        /// after the document.
        /// </summary>
        public void DokumenteSchreiben(String pDokument)
        {
            switch (DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                // File, alle Dokumente im angegebenen Verzeichnis einlesen
                case NeDateiVerbindungsArten.File:

                    try
                    {
                        string lTargetFile = string.Empty;

                        // Worked example for pattern out*.xml: out.xml is tried first; if it
                        // exists, out1.xml, out2.xml and so on follow. Replace changes every '*',
                        // so out*_*.xml tries out_.xml, then out1_1.xml.
                        if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            String lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                            lTargetFile = Path.Combine(DateiControllerKonfiguration.LokalesVerzeichnis, lParamFilter);

                            if (File.Exists(lTargetFile))
                            {
                                bool lFreierNameGefunden = false;
                                int i = 1;
                                // The loop ends as soon as File.Exists reports a free name. Each
                                // pass rebuilds the name from the original pattern, so counters
                                // are never chained, e.g. out1.xml never becomes out12.xml.
                                while (!lFreierNameGefunden)
                                {
                                    lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", i.ToString());
                                    lTargetFile = Path.Combine(DateiControllerKonfiguration.LokalesVerzeichnis, lParamFilter);

                                    if (!File.Exists(lTargetFile))
                                    {
                                        lFreierNameGefunden = true;
                                    }
                                    i++;
                                }
                            }
                        }
                        else
                        {
                            lTargetFile = Path.Combine(DateiControllerKonfiguration.LokalesVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster);
                        }

                        // The folder is created only after the name search. File.Exists on a
                        // missing folder reports false, so in that case the search settles on the
                        // unnumbered name.
                        if (!Directory.Exists(DateiControllerKonfiguration.LokalesVerzeichnis))
                        {
                            Directory.CreateDirectory(DateiControllerKonfiguration.LokalesVerzeichnis);
                        }

                        // Throws if LokalesVerzeichnis is empty or invalid; the catch below wraps
                        // that as NexDateiException.
                        File.WriteAllText(lTargetFile, pDokument, DateiControllerKonfiguration.GetEncoding());

                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // The trigger name is the full target path plus the ending, e.g.
                            // out1.xml.trg. That is the form DokumenteEinlesen strips back to
                            // out1.xml, and it is written only after the document.
                            File.WriteAllText(string.Format("{0}{1}", lTargetFile, DateiControllerKonfiguration.TriggerDateiNamenEndung), "1", DateiControllerKonfiguration.GetEncoding());
                        }

                        // Leaves the switch from inside the try; every failure instead goes
                        // through the catch, which always throws, so control never falls into the
                        // next case.
                        break;
                    }
                    catch (Exception e)
                    {
                        // The message names the pattern, the folder and the original error text,
                        // and the original exception is passed on.
                        throw new NexDateiException(mVorgang, String.Format(Texte.ID_172, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.LokalesVerzeichnis, e.Message), e);
                    }

                // FTP, alle auf dem FTP-Server vorhandenen Dokumente einlesen
                case NeDateiVerbindungsArten.FTP:
                    // A fresh client per call; the finally block below disconnects it on success
                    // and on failure.
                    NiFTP lFTPClient = new NcFTP();

                    try
                    {
                        // Verbindung zum FTP-Server herstellen
                        lFTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        // UploadDatei gets only a local path, so where the files land on the
                        // server depends on this change of directory.
                        lFTPClient.VerzeichnisWechseln(DateiControllerKonfiguration.FTPVerzeichnis);

                        String lParamFilter = string.Empty;

                        if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            // The listing is filtered with the same pattern, so only names that
                            // could collide are considered.
                            List<String> lExistingFilters = lFTPClient.DateienAuflisten(DateiControllerKonfiguration.DateiNamenMuster);

                            // When nothing on the server matches the pattern, the unnumbered name
                            // is used without a search.
                            if (lExistingFilters != null && lExistingFilters.Count > 0)
                            {
                                // Copied into a List so the membership checks below use
                                // List.Contains (exact, case-sensitive).
                                List<String> lExistingFiltersList = new List<string>(lExistingFilters);

                                lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");

                                // Same counter scheme as the File branch, checked against the
                                // server listing instead of File.Exists, e.g. if out.xml and
                                // out1.xml are listed, out2.xml is chosen.
                                if (lExistingFiltersList.Contains(lParamFilter))
                                {
                                    bool lFreierNameGefunden = false;
                                    int i = 1;
                                    while (!lFreierNameGefunden)
                                    {
                                        lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", i.ToString());
                                        if (!lExistingFiltersList.Contains(lParamFilter))
                                        {
                                            lFreierNameGefunden = true;
                                        }
                                        i++;
                                    }
                                }
                            }
                            else
                            {
                                lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                            }
                        }
                        else
                        {
                            lParamFilter = DateiControllerKonfiguration.DateiNamenMuster;
                        }

                        // The temp file carries the chosen name because the upload below is given
                        // only this local path.
                        String lTargetFile = Path.Combine(NcEnvironment.TempVerzeichnis, lParamFilter);

                        File.WriteAllText(lTargetFile, pDokument, DateiControllerKonfiguration.GetEncoding());
                        // The document is uploaded before the trigger, so a reader that waits for
                        // triggers never sees the trigger without the document.
                        lFTPClient.UploadDatei(lTargetFile);

                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // Erstellen und uploaden der TriggerDatei
                            string lTriggerDateiPfad = string.Format("{0}{1}", lTargetFile, DateiControllerKonfiguration.TriggerDateiNamenEndung);
                            File.WriteAllText(lTriggerDateiPfad, "1", DateiControllerKonfiguration.GetEncoding());
                            // The trigger holds the text 1, is named after the temp file plus the
                            // ending, and its local copy is removed right after the upload.
                            lFTPClient.UploadDatei(lTriggerDateiPfad);
                            File.Delete(lTriggerDateiPfad);
                        }

                        // The local temp copy is deleted only after a successful upload; if an
                        // upload throws, the temp files stay.
                        File.Delete(lTargetFile);

                        break;
                    }
                    catch (Exception e)
                    {
                        // Wraps every FTP failure with the pattern, the FTP directory and the
                        // original message.
                        throw new NexDateiException(mVorgang, String.Format(Texte.ID_173, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.FTPVerzeichnis, e.Message));
                    }
                    finally
                    {
                        // Runs after the catch has built its exception; disconnect errors are
                        // ignored so they cannot hide that exception.
                        try
                        {
                            // Verbindung zum FTP-Server trennen
                            lFTPClient.VerbindungBeenden();
                        }
                        catch { }
                    }


                case NeDateiVerbindungsArten.WebDAV:

                    try
                    {
                        // The client uses the WebDAV credentials, which EinstellungenSpeichern
                        // fills from the same values as the FTP ones.
                        NiWebDAV lWebDAVClient = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);
                        // Base URL of the target directory on the server.
                        String lWebDAVVerzeichnis = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, DateiControllerKonfiguration.WebDAVVerzeichnis);
                        String lParamFilter = string.Empty;

                        // Same counter scheme as for FTP, checked against a filtered listing of
                        // the target directory.
                        if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            List<String> lExistingFilters = lWebDAVClient.DateienAuflisten(lWebDAVVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster);

                            if (lExistingFilters != null && lExistingFilters.Count > 0)
                            {
                                List<String> lExistingFiltersList = new List<string>(lExistingFilters);

                                lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");

                                if (lExistingFiltersList.Contains(lParamFilter))
                                {
                                    bool lFreierNameGefunden = false;
                                    int i = 1;
                                    while (!lFreierNameGefunden)
                                    {
                                        lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", i.ToString());
                                        if (!lExistingFiltersList.Contains(lParamFilter))
                                        {
                                            lFreierNameGefunden = true;
                                        }
                                        i++;
                                    }
                                }
                            }
                            else
                            {
                                lParamFilter = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                            }
                        }
                        else
                        {
                            lParamFilter = DateiControllerKonfiguration.DateiNamenMuster;
                        }

                        // Zu übertragene Inhalt in Bytes konvertieren
                        Byte[] lContent = DateiControllerKonfiguration.GetEncoding().GetBytes(pDokument);
                        // The content is uploaded straight from memory, so unlike the FTP branch
                        // no temp file is written.
                        System.IO.MemoryStream lMemoryStream = new System.IO.MemoryStream(lContent);

                        // zu übertragenen Zielpfad zusammensetzen und durchziehen
                        String lZielVerzeichnis = string.Format("{0}/", lWebDAVVerzeichnis);
                        // Target URL: directory with a trailing slash, then the chosen file name,
                        // as in the WebDAV read branch.
                        String lDokumentenUrl = NcFile.URLCombine(lZielVerzeichnis, lParamFilter);

                        // The document goes up before its trigger, keeping the same order as the
                        // other branches.
                        lWebDAVClient.UploadDateiDirekt(lDokumentenUrl, lMemoryStream);

                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // Auch die Trigger-Datei schreiben
                            lContent = DateiControllerKonfiguration.GetEncoding().GetBytes("1");
                            // A fresh stream carries the single encoded character 1; the trigger
                            // URL is the document URL plus the ending.
                            lMemoryStream = new System.IO.MemoryStream(lContent);

                            string lTriggerDateiPfad = string.Format("{0}{1}", lDokumentenUrl, DateiControllerKonfiguration.TriggerDateiNamenEndung);
                            lWebDAVClient.UploadDateiDirekt(lTriggerDateiPfad, lMemoryStream);
                        }

                        break;
                    }
                    catch (Exception e)
                    {
                        // The message names the pattern, the WebDAV directory and the original
                        // error text.
                        throw new NexDateiException(mVorgang, String.Format(Texte.ID_174, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.WebDAVVerzeichnis, e.Message));
                    }


                // Unknown connection types throw before anything is written.
                default:
                    throw new NexException(mVorgang, String.Format(Texte.ID_171, DateiControllerKonfiguration.DateiVerbindungsArt));
            }
        }

        /// <summary>
        /// Fehlerhaftes Dokument mit Fehler-Log im Fehlerverzeichnis sichern und anschließend an der Quelle löschen
        /// </summary>
        /// <param name="pDokument"></param>
        /// <param name="pFehler"></param>
        public void FehlerhaftesDokumentBehandeln(NiDokument pDokument, String pFehler)
        {
            // Parameter aus Datei kopieren, um Code übersichtlicher zu gestalten
            NcDokument lDokument = ((NcDokument)pDokument);

            // pDokument must be an NcDokument, or the cast above throws InvalidCastException.
            // Trigger settings are read through the document's own model, which is this instance
            // for every document created by DokumenteEinlesen.
            Boolean lTriggerDateienVerwenden = lDokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienVerwenden;
            String lTriggerDateiNamenEndung = lDokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateiNamenEndung;
            Boolean lTriggerDateienSichern = lDokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienSichern;
            // One FTP client serves both the error upload and the FTP deletion at the source in
            // the second switch. On success the FTP branch leaves it connected for that deletion.
            NiFTP lFTP = new global::GalmeVio.Framework.General.Kommunikation.NcFTP();

            // Two separate choices are made: this switch decides where the error copy goes, and
            // the switch at the end decides where the original is deleted, based on
            // DateiVerbindungsArt.
            global::GalmeVio.Common.Enumerations.NeDateiVerbindungsArten lFehlerVerzeichnisVerbindungsart = lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt;

            switch (lFehlerVerzeichnisVerbindungsart)
            {
                case NeDateiVerbindungsArten.File:
                    {
                        #region Fehlerverzeichnis-Konfiguration prüfen
                        // An empty FehlerVerzeichnis makes the document's own directory the error
                        // folder, so the faulty file stays beside its source under a timestamped
                        // name, with its .log next to it.
                        String lFehlerVerzeichnis = lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis;

                        if (String.IsNullOrEmpty(lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis))
                        {
                            lFehlerVerzeichnis = lDokument.Verzeichnis;

                        }
                        #endregion Fehlerverzeichnis-Konfiguration prüfen

                        String lDokumentenPfad = String.Empty;
                        String lTriggerDateiPfad = String.Empty;
                        String lErrorLogDateiPfad = String.Empty;

                        try
                        {
                            // Moves the document (and trigger, if set up) to the error folder and
                            // writes the log. For FTP and WebDAV sources lDokument.Verzeichnis is
                            // the temp directory, so the error copies end up in a local folder
                            // only if FehlerVerzeichnis is configured.
                            FehlerhafteDokumentiLokalSichern(pDokument.DateiName, lDokument.Verzeichnis, lFehlerVerzeichnis, pFehler, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lTriggerDateienSichern, out lDokumentenPfad, out lErrorLogDateiPfad, out lTriggerDateiPfad);
                        }
                        catch (Exception e)
                        {
                            // Any move or write failure is reported as NexXMLException naming the
                            // document, with the original exception attached.
                            throw new NexXMLException(mVorgang, String.Format(Texte.ID_175, pDokument.DateiName, e.Message), e);
                        }
                        break;
                    }

                // Here the error copy goes to the FTP server: the document is renamed locally,
                // uploaded together with its log and, if wanted, its trigger, and then the local
                // copies are removed.
                case NeDateiVerbindungsArten.FTP:
                    // Übergang zum FTP-Sicherungsverzeichnis
                    try
                    {
                        // Verbindung zum FTP-Server herstellen
                        lFTP.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        #region Fehlerverzeichnis-Konfiguration prüfen
                        // An empty FehlerVerzeichnis falls back to FTPVerzeichnis, so the error
                        // copy then lands next to the source files under a timestamped name.
                        String lFehlerVerzeichnisFTP = lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis;

                        if (String.IsNullOrEmpty(lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis))
                        {
                            lFehlerVerzeichnisFTP = lDokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis;
                        }

                        // The uploads below go into the directory entered here.
                        lFTP.VerzeichnisWechseln(lFehlerVerzeichnisFTP);
                        #endregion Fehlerverzeichnis-Konfiguration prüfen

                        String lDokumentenPfad = String.Empty;
                        String lTriggerDateiPfad = String.Empty;
                        String lErrorLogDateiPfad = String.Empty;
                        try
                        {
                            // Source and target are both the document's own directory, so this
                            // only renames the file with the timestamp and writes the log beside
                            // it. It produces the local files that are uploaded next.
                            FehlerhafteDokumentiLokalSichern(lDokument.DateiName, lDokument.Verzeichnis, lDokument.Verzeichnis, pFehler, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lTriggerDateienSichern, out lDokumentenPfad, out lErrorLogDateiPfad, out lTriggerDateiPfad);
                        }
                        catch (Exception e)
                        {
                            throw new NexXMLException(mVorgang, String.Format(Texte.ID_175, lDokument.DateiName, e.Message), e);
                        }

                        // The uploaded names are the timestamped ones, e.g. a-yyyyMMddHHmmss.xml
                        // and a-yyyyMMddHHmmss.xml.log.
                        lFTP.UploadDatei(lDokumentenPfad);
                        lFTP.UploadDatei(lErrorLogDateiPfad);

                        if (lTriggerDateienVerwenden)
                        {
                            if (lTriggerDateienSichern)
                            {
                                // Uploaded only when both trigger flags are set; otherwise the
                                // local save has already deleted the trigger and the path is
                                // empty.
                                lFTP.UploadDatei(lTriggerDateiPfad);
                            }
                        }

                        // Removes the local renamed document and its renamed trigger. The trigger
                        // path is built as renamed document plus ending, which equals the name the
                        // local save gave the moved trigger.
                        DokumentLokalLoeschen(Path.GetFileName(lDokumentenPfad), Path.GetDirectoryName(lDokumentenPfad), lTriggerDateienVerwenden, lTriggerDateiNamenEndung);
                        // The log has no trigger, so the trigger flag is passed as false.
                        DokumentLokalLoeschen(Path.GetFileName(lErrorLogDateiPfad), Path.GetDirectoryName(lErrorLogDateiPfad), false, "");
                    }
                    catch (Exception e)
                    {
                        // On failure the connection is closed before rethrowing; the second switch
                        // is then never reached, so the source copy stays.
                        try
                        {
                            lFTP.VerbindungBeenden();
                        }
                        catch { }
                        throw e;
                    }

                    // Leaves the switch with the FTP connection still open for the deletion below.
                    break;

                case NeDateiVerbindungsArten.WebDAV:
                    try
                    {
                        // Here the error copy goes to the WebDAV server, using the same rename,
                        // upload and local-cleanup sequence as the FTP branch.
                        NiWebDAV lWebDAVClient = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);
                        // Ermitteln des Verzeichnis in welches die Fehlerhaften Dateien geschrieben werden sollen
                        String lFehlerVerzeichnisAdresse = lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis;

                        // Falls nicht gesetzt, auf das FTP-Verzeichnis zurückfallen
                        if (String.IsNullOrEmpty(lDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis))
                        {
                            // Fallback to FTPVerzeichnis. EinstellungenSpeichern stores one value
                            // in both FTPVerzeichnis and WebDAVVerzeichnis, so after a save this
                            // matches the WebDAV source directory.
                            lFehlerVerzeichnisAdresse = lDokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis;
                        }

                        // Full error directory URL on the WebDAV server; all three uploads below
                        // are given this same address.
                        lFehlerVerzeichnisAdresse = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer ,lFehlerVerzeichnisAdresse);

                        String lDokumentenPfad = String.Empty;
                        String lTriggerDateiPfad = String.Empty;
                        String lErrorLogDateiPfad = String.Empty;
                        try
                        {
                            // Renames in place within the document's directory, which is the temp
                            // directory for downloaded documents, and writes the log there.
                            FehlerhafteDokumentiLokalSichern(lDokument.DateiName, lDokument.Verzeichnis, lDokument.Verzeichnis, pFehler, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lTriggerDateienSichern, out lDokumentenPfad, out lErrorLogDateiPfad, out lTriggerDateiPfad);
                        }
                        catch (Exception e)
                        {
                            throw new NexXMLException(mVorgang, String.Format(Texte.ID_175, lDokument.DateiName, e.Message), e);
                        }

                        // Document and log are uploaded under their timestamped local names.
                        lWebDAVClient.UploadDatei(lFehlerVerzeichnisAdresse, lDokumentenPfad);
                        lWebDAVClient.UploadDatei(lFehlerVerzeichnisAdresse, lErrorLogDateiPfad);

                        if (lTriggerDateienVerwenden)
                        {
                            if (lTriggerDateienSichern)
                            {
                                lWebDAVClient.UploadDatei(lFehlerVerzeichnisAdresse, lTriggerDateiPfad);
                            }
                        }

                        // Local renamed document and trigger are removed after upload, as in the
                        // FTP branch.
                        DokumentLokalLoeschen(Path.GetFileName(lDokumentenPfad), Path.GetDirectoryName(lDokumentenPfad), lTriggerDateienVerwenden, lTriggerDateiNamenEndung);
                        DokumentLokalLoeschen(Path.GetFileName(lErrorLogDateiPfad), Path.GetDirectoryName(lErrorLogDateiPfad), false, "");
                    }
                    catch (Exception e)
                    {
                        // Any failure is rethrown unchanged, and the source deletion below is
                        // skipped.
                        throw e;
                    }
                    break;

                default:
                    // Unknown error-folder types throw before any deletion at the source.
                    throw new NexException(mVorgang, String.Format(Texte.ID_171, lDokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));
            }


            // Removes the original at the source. This runs only if the error copy above
            // succeeded, so a document is never deleted without its error copy.
            switch (lDokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.File:
                    #region VApp3-Datei löschen
                    // Missing files are skipped, so this is harmless when the step above already
                    // moved the document and trigger away.
                    DokumentLokalLoeschen(lDokument.DateiName, lDokument.Verzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung);
                    #endregion VApp3-Datei löschen
                    break;

                case NeDateiVerbindungsArten.FTP:
                    #region VApp3-Datei löschen
                    // DokumentAufFTPLoeschen does not connect; lFTP is connected here unless the
                    // FTP error branch above left it connected.
                    if (lFehlerVerzeichnisVerbindungsart != NeDateiVerbindungsArten.FTP) lFTP.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                    DokumentAufFTPLoeschen(lDokument.DateiName, lDokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lFTP);
                    #endregion VApp3-Datei löschen
                    break;
                default:
                    throw new NexException(mVorgang, String.Format(Texte.ID_171, lDokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));

                case NeDateiVerbindungsArten.WebDAV:
                    // For a WebDAV source the original is deleted on the server.
                    DokumentAufWebDAVServerLoeschen(lDokument.DateiName, lDokument.DateiConnectorModel.DateiControllerKonfiguration.WebDAVVerzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort), lDokument);
                    break;
            }
            // Closes the FTP connection of an FTP source or an FTP error folder (no-op otherwise).
            lFTP.VerbindungBeenden();
            return;
        }



        /// <summary>
        /// Bestätigt ein empfangenes Dokument. Es wird, falls ein Sicherungsverzeichnis konfiguriert ist, dort gesichert und anschließend an der Quelle gelöscht.
        /// </summary>
        /// <param name="pDokument"></param>
        public void DokumentQuittieren(NiDokument pDokument)
        {
            // Parameter aus Datei kopieren, um Code übersichtlicher zu gestalten
            NcDokument lDokument = ((NcDokument)pDokument);
            // Works in two steps: an optional backup chosen by
            // SicherungsVerzeichnisVerbindungsArt, then deletion at the source chosen by
            // DateiVerbindungsArt. A failure in the backup step throws before anything is deleted
            // at the source.
            bool lTriggerDateienVerwenden = lDokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienVerwenden;
            string lTriggerDateiNamenEndung = lDokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateiNamenEndung;
            bool lTriggerDateienSichern = lDokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienSichern;
            String lDokumentenPfad = String.Empty;
            String lTriggerDateiPfad = String.Empty;
            // Both clients are created up front whatever the connection types; the WebDAV client
            // always uses the WebDAV credentials.
            NiFTP lFTP = new NcFTP();
            NiWebDAV lWebDAV = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);

            #region VApp3-Datei verschieben
            switch (lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt)
            {
                case NeDateiVerbindungsArten.File:
                    // An empty SicherungsVerzeichnis skips the backup, so the document is only
                    // deleted in the second step.
                    if (!String.IsNullOrEmpty(lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {

                        try
                        {
                            // Moves the document (and trigger, if set up) into the backup folder
                            // under a timestamped name. Failures are wrapped as NexXMLException
                            // with the original exception attached.
                            DokumentLokalSichern(pDokument.DateiName, lDokument.Verzeichnis, lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lTriggerDateienSichern, out lDokumentenPfad, out lTriggerDateiPfad);
                        }
                        catch (Exception e)
                        {
                            throw new NexXMLException(mVorgang, String.Format(Texte.ID_176, pDokument.DateiName, e.Message), e);
                        }
                    }
                    break;

                case NeDateiVerbindungsArten.FTP:
                    if (!String.IsNullOrEmpty(lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {

                        // Übergang zum FTP-Sicherungsverzeichnis
                        try
                        {
                            // Verbindung zum FTP-Server herstellen
                            lFTP.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);

                            // SicherungsVerzeichnis is used as given; no leading slash is added
                            // here, unlike in DokumentAufFTPLoeschen.
                            String lSicherungsVerzeichnisFTP = lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis;
                            lFTP.VerzeichnisWechseln(lSicherungsVerzeichnisFTP);

                            try
                            {
                                // Renames in place within the document's directory so the upload
                                // below carries the timestamped name.
                                DokumentLokalSichern(pDokument.DateiName, lDokument.Verzeichnis, lDokument.Verzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lTriggerDateienSichern, out lDokumentenPfad, out lTriggerDateiPfad);
                            }
                            catch (Exception e)
                            {
                                throw new NexXMLException(mVorgang, String.Format(Texte.ID_176, pDokument.DateiName, e.Message), e);
                            }
                            // Uploads into the backup directory entered above.
                            lFTP.UploadDatei(lDokumentenPfad);
                            if (lTriggerDateienVerwenden)
                            {
                                if (lTriggerDateienSichern)
                                {
                                    lFTP.UploadDatei(lTriggerDateiPfad);
                                }
                            }
                            // Removes the local renamed copy and, if present, its renamed trigger.
                            DokumentLokalLoeschen(Path.GetFileName(lDokumentenPfad), Path.GetDirectoryName(lDokumentenPfad), lTriggerDateienVerwenden, lTriggerDateiNamenEndung);
                            lFTP.VerbindungBeenden();
                        }
                        catch (Exception e)
                        {
                            // Closes the connection before rethrowing, and the deletion step is
                            // skipped.
                            try
                            {
                                lFTP.VerbindungBeenden();
                            }
                            catch { }
                            throw e;
                        }
                    }
                    // On success the connection is closed as well; for an FTP source the deletion
                    // below connects again on the same client.
                    break;
                case NeDateiVerbindungsArten.WebDAV:

                    if (!String.IsNullOrEmpty(lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {
                        try
                        {
                            String lSicherungsVerzeichnisAdresse = lDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis;

                            // Backup directory URL on the configured WebDAV server.
                            lSicherungsVerzeichnisAdresse = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, lSicherungsVerzeichnisAdresse);

                            try
                            {
                                // Renames in place in the document's directory, the temp directory
                                // for downloaded documents.
                                DokumentLokalSichern(pDokument.DateiName, lDokument.Verzeichnis, lDokument.Verzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lTriggerDateienSichern, out lDokumentenPfad, out lTriggerDateiPfad);
                            }
                            catch (Exception e)
                            {
                                throw new NexXMLException(mVorgang, String.Format(Texte.ID_176, pDokument.DateiName, e.Message), e);
                            }

                            // Document and trigger are uploaded into the backup directory under
                            // their timestamped names, e.g. a-yyyyMMddHHmmss.xml.

                            lWebDAV.UploadDatei(lSicherungsVerzeichnisAdresse, lDokumentenPfad);
                            if (lTriggerDateienVerwenden)
                            {
                                if (lTriggerDateienSichern)
                                {
                                    lWebDAV.UploadDatei(lSicherungsVerzeichnisAdresse, lTriggerDateiPfad);
                                }
                            }
                            // Local copies are removed only after the uploads succeed.
                            DokumentLokalLoeschen(Path.GetFileName(lDokumentenPfad), Path.GetDirectoryName(lDokumentenPfad), lTriggerDateienVerwenden, lTriggerDateiNamenEndung);
                        }
                        catch (Exception e)
                        {
                            // Rethrown unchanged; the deletion step is skipped.
                            throw e;
                        }
                    }
                    break;
                default:
                    throw new NexException(mVorgang, String.Format(Texte.ID_171, lDokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));

            }
            #endregion XML-Datei verschieben

            #region VApp3-Datei löschen
            // Deletes the original at the source; this runs only after the backup step succeeded
            // or was skipped.
            switch (lDokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.File:
                    #region VApp3-Datei löschen
                    // After a File backup the document is already moved, so this only clears
                    // leftovers. Without a backup, this is where the document is actually removed.
                    DokumentLokalLoeschen(pDokument.DateiName, lDokument.Verzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung);
                    #endregion VApp3-Datei löschen
                    break;

                case NeDateiVerbindungsArten.FTP:
                    #region VApp3-Datei löschen
                    // Connects here and disconnects in the finally block, whether or not the
                    // deletion succeeds.
                    try
                    {
                        // Verbindung zum FTP-Server herstellen
                        lFTP.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        // Deletes the document and, if triggers are on, its trigger in
                        // FTPVerzeichnis, using the original, non-timestamped name.
                        DokumentAufFTPLoeschen(pDokument.DateiName, lDokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lFTP);
                    }
                    finally
                    {
                        try
                        {
                            // Verbindung zum FTP-Server trennen
                            lFTP.VerbindungBeenden();
                        }
                        catch { }
                    }
                    #endregion VApp3-Datei löschen
                    break;
                case NeDateiVerbindungsArten.WebDAV:
 
                    // Deletes the document at WebDAVServer + WebDAVVerzeichnis + file name.
                    DokumentAufWebDAVServerLoeschen(pDokument.DateiName, lDokument.DateiConnectorModel.DateiControllerKonfiguration.WebDAVVerzeichnis, lTriggerDateienVerwenden, lTriggerDateiNamenEndung, lWebDAV ,lDokument);
                    return;

                default:
                    throw new NexException(mVorgang, String.Format(Texte.ID_171, lDokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));

            }
            return;
            #endregion VApp3-Datei löschen
        }

        /// <summary>
        /// Dokument lokal sichern
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pQuellVerzeichnis"></param>
        /// <param name="pZielVerzeichnis"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <param name="pTriggerDateienSichern"></param>
        /// <param name="pDokumentenPfad"></param>
        private void DokumentLokalSichern(String pDateiName, String pQuellVerzeichnis, String pZielVerzeichnis, Boolean pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, Boolean pTriggerDateienSichern, out String pDokumentenPfad, out String pTriggerDateiPfad)
        {
            // Arguments are checked before anything moves: an empty target, source or file name
            // throws NexArgumentException without a Vorgang.
            if (string.IsNullOrEmpty(pZielVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_177);
            }
            if (string.IsNullOrEmpty(pQuellVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_178);
            }
            if (string.IsNullOrEmpty(pDateiName))
            {
                throw new NexArgumentException(null, Texte.ID_179);
            }

            // Vollständiger Pfad zum Dokument
            string lDateiPfad = Path.Combine(pQuellVerzeichnis, pDateiName);

            // One timestamp with second resolution is shared by document and trigger so the pair
            // keeps matching names, e.g. a.xml becomes a-yyyyMMddHHmmss.xml and a.xml.trg becomes
            // a-yyyyMMddHHmmss.xml.trg.
            DateTime lZeitstempel = DateTime.Now;

            // Name der zu verschiebenden Datei generieren und verschieben
            string lZielDateiName = String.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(pDateiName), lZeitstempel.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName));

            // Returned to the caller, who uploads and then deletes this file when the backup goes
            // to FTP or WebDAV.
            pDokumentenPfad = Path.Combine(pZielVerzeichnis, lZielDateiName);

            // File.Move throws if the target name already exists, e.g. the same name acknowledged
            // twice within one second, or if the source file is gone.
            File.Move(lDateiPfad, pDokumentenPfad);

            // Stays empty unless the trigger is moved; callers upload it only when both trigger
            // flags are set.
            pTriggerDateiPfad = "";

            // Trigger-Datei verschieben, falls vorhanden und z.B. aktiviert
            if (pTriggerDateieVerwenden)
            {
                // Pfad der Trigger-Datei generieren
                lDateiPfad = string.Format("{0}{1}", lDateiPfad, pTriggerDateiNamenEndung);

                // Moving requires the trigger to exist and throws otherwise, while the delete
                // branch tolerates a missing trigger.
                if (pTriggerDateienSichern)
                {
                    // Dateiname der zu verschiebenden Datei generieren und verschieben
                    lZielDateiName = String.Format("{0}-{1}{2}{3}", Path.GetFileNameWithoutExtension(pDateiName), lZeitstempel.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName), pTriggerDateiNamenEndung);
                    pTriggerDateiPfad = Path.Combine(pZielVerzeichnis, lZielDateiName);
                    File.Move(lDateiPfad, pTriggerDateiPfad);
                }
                else
                {
                    // Trigger-Datei löschen, falls gewünscht
                    if (File.Exists(lDateiPfad))
                    {
                        File.Delete(lDateiPfad);
                    }
                }
            }
        }

        /// <summary>
        /// Dokument und ggf. die Trigger-Datei lokal löschen
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        private void DokumentLokalLoeschen(String pDateiName, String pVerzeichnis, Boolean pTriggerDateieVerwenden, String pTriggerDateiNamenEndung)
        {
            // Dokumentendatei löschen
            String lDateiPfad = Path.Combine(pVerzeichnis, pDateiName);
            // Missing files are skipped, so this never fails on an already moved or deleted
            // document.
            if (File.Exists(lDateiPfad))
            {
                File.Delete(lDateiPfad);
            }

            // Trigger-Datei löschen, falls gewünscht
            if (pTriggerDateieVerwenden)
            {
                // The trigger path is the full document path plus the ending, e.g. C:\in\a.xml.trg
                // for C:\in\a.xml.
                lDateiPfad = string.Format("{0}{1}", lDateiPfad, pTriggerDateiNamenEndung);
                if (File.Exists(lDateiPfad))
                {
                    File.Delete(lDateiPfad);
                }
            }
        }

        /// <summary>
        /// Dokument und ggf. die Trigger-Datei auf einem FTP-Server löschen
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <param name="pFTP"></param>
        private void DokumentAufFTPLoeschen(String pDateiName, String pVerzeichnis, Boolean pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, NiFTP pFTP)
        {
            // Auf das Verzeichnis auf dem FTP-Server wechseln
            String lFTPVerzeichnis = pVerzeichnis;
            // A relative directory is made absolute, e.g. out becomes /out, so the change does not
            // depend on any directory entered earlier in the same session, such as a backup or
            // error directory. A null pVerzeichnis throws NullReferenceException here.
            if (!pVerzeichnis.StartsWith("/"))
            {
                lFTPVerzeichnis = String.Format("/{0}", lFTPVerzeichnis);
            }
            pFTP.VerzeichnisWechseln(lFTPVerzeichnis);

            // Vorhandene Dokumentendateien auf FTP-Server holen
            List<String> lListeVorher = pFTP.DateienAuflisten();
            // A null or empty listing leaves this list empty, so nothing is deleted.
            List<String> lListeNachher = new List<string>();

            if (lListeVorher != null && lListeVorher.Count > 0)
            {
                lListeNachher.AddRange(lListeVorher);
            }

            // Dokument am FTP-Server löschen
            String lDateiName = pDateiName;

            // Keeps only the part after the last backslash, e.g. in\a.xml: LastIndexOf gives 2, so
            // Substring(3, 5) yields a.xml.
            if (lDateiName.Contains("\\"))
            {
                lDateiName = lDateiName.Substring(lDateiName.LastIndexOf("\\") + 1, lDateiName.Length - lDateiName.LastIndexOf("\\") - 1);
            }

            // Deletes only names that are listed, so a file that is already gone is not an error.
            if (lListeNachher.Contains(lDateiName))
            {
                pFTP.DateiLoeschen(lDateiName);
            }

            // Vorhandene Dokumentendateien auf FTP-Server holen
            lListeVorher = pFTP.DateienAuflisten();
            // The listing is fetched again after the document deletion, and the trigger check runs
            // against this fresh list.
            lListeNachher.Clear();
            if (lListeVorher != null && lListeVorher.Count > 0)
            {
                lListeNachher.AddRange(lListeVorher);
            }

            // Trigger-Datei am FTP-Server löschen
            String lTriggerDateiName = string.Format("{0}{1}", lDateiName, pTriggerDateiNamenEndung);
            // The trigger name is the stripped document name plus the ending, e.g. a.xml.trg.
            if (pTriggerDateieVerwenden && lListeNachher.Contains(lTriggerDateiName))
            {
                pFTP.DateiLoeschen(lTriggerDateiName);
            }
        }

        /// <summary>
        /// Löscht gewünschte Datei auf einem WebDAV-Server
        /// </summary>
        /// <param name="pDateiName">Pfad zur Datei</param>
        /// <param name="pVerzeichnisAdresse">Zu verwendendes Verzeichnis innerhalb der konfigurierten WebDAV-Ressource</param>
        /// <param name="pTriggerDateieVerwenden">Flag ob eine Triggerdatei verwendet werden soll</param>
        /// <param name="pTriggerDateiNamenEndung">Dateiendung der Triggerdatei, z.B. .trg</param>
        /// <param name="pWebDAVClient">Instanz der WebDAV-Verbindungsklasse</param>
        /// <param name="pDokument">Dokument welches das XML-Dokument beschreibt und die Konfiguration beinhaltet</param>
        private void DokumentAufWebDAVServerLoeschen(String pDateiName, String pVerzeichnisAdresse, Boolean pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, NiWebDAV pWebDAVClient, NcDokument pDokument)
        {
            // The directory gets a trailing slash before the file name is combined onto it, so the
            // URL is server, then directory, then name.
            String lDokumentenUrl = NcFile.URLCombine(pDokument.DateiConnectorModel.DateiControllerKonfiguration.WebDAVServer, string.Format("{0}/", pVerzeichnisAdresse));
            lDokumentenUrl = NcFile.URLCombine(lDokumentenUrl, pDateiName);

            pWebDAVClient.DateiLoeschen(lDokumentenUrl);

            // Trigger-Datei auf dem WebDAV-Server löschen, wie bei FTP
            if (pTriggerDateieVerwenden)
                pWebDAVClient.DateiLoeschen(string.Format("{0}{1}", lDokumentenUrl, pTriggerDateiNamenEndung));
        }

        /// <summary>
        /// Fehlerhaftes Dokument lokal sichern
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pQuellVerzeichnis"></param>
        /// <param name="pZielVerzeichnis"></param>
        /// <param name="pFehler"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <param name="pTriggerDateienSichern"></param>
        /// <param name="pErrorXmlDateiPfad"></param>
        /// <param name="pErrorTriggerDateiPfad"></param>
        /// <param name="pErrorLogDateiPfad"></param>
        public void FehlerhafteDokumentiLokalSichern(String pDateiName, String pQuellVerzeichnis, String pZielVerzeichnis, String pFehler, Boolean pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, Boolean pTriggerDateienSichern, out String pErrorXmlDateiPfad, out String pErrorLogDateiPfad, out String pErrorTriggerDateiPfad)
        {
            // Same argument checks as DokumentLokalSichern, done before any file is moved or
            // written.
            if (string.IsNullOrEmpty(pZielVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_177);
            }
            if (string.IsNullOrEmpty(pQuellVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_178);
            }
            if (string.IsNullOrEmpty(pDateiName))
            {
                throw new NexArgumentException(null, Texte.ID_179);
            }

            // Zeitstempel holen
            DateTime lZeitstempel = DateTime.Now;

            // Vollständiger Pfad zum XML-Dokument
            String lDateiPfad = Path.Combine(pQuellVerzeichnis, pDateiName);

            // Name der zu verschiebenden XML-Datei generieren und verschieben
            String lZielDateiName = String.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(pDateiName), lZeitstempel.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName));

            // Worked example: a.xml in the source becomes a-yyyyMMddHHmmss.xml in the target
            // folder.
            pErrorXmlDateiPfad = Path.Combine(pZielVerzeichnis, lZielDateiName);

            // Throws if the target name already exists or the source file is missing; no log is
            // written in that case.
            File.Move(lDateiPfad, pErrorXmlDateiPfad);

            // Errordatei schreiben
            String lErrorLogDateiName = string.Format("{0}.log", lZielDateiName);
            // The log is named after the moved document plus .log, e.g. a-yyyyMMddHHmmss.xml.log,
            // so document and log sort together.
            pErrorLogDateiPfad = Path.Combine(pZielVerzeichnis, lErrorLogDateiName);
            // Uses this model's encoding, and File.WriteAllText replaces any existing file of that
            // name.
            File.WriteAllText(pErrorLogDateiPfad, pFehler, DateiControllerKonfiguration.GetEncoding());

            // Stays empty unless the trigger is moved; callers upload it only when both trigger
            // flags are set.
            pErrorTriggerDateiPfad = "";

            // Trigger-Datei verschieben, falls vorhanden und z.B. aktiviert
            if (pTriggerDateieVerwenden)
            {
                // Pfad der Trigger-Datei generieren
                String lTriggerDateiName = string.Format("{0}{1}", pDateiName, pTriggerDateiNamenEndung);
                // The trigger is looked up under its original name, e.g. a.xml.trg, in the source
                // folder.
                lDateiPfad = Path.Combine(pQuellVerzeichnis, lTriggerDateiName);

                if (pTriggerDateienSichern)
                {
                    // Dateiname der zu verschiebenden Datei generieren und verschieben
                    lZielDateiName = String.Format("{0}{1}", lZielDateiName, pTriggerDateiNamenEndung);
                    // The moved trigger gets the timestamped document name plus the ending, e.g.
                    // a-yyyyMMddHHmmss.xml.trg, which is the path DokumentLokalLoeschen rebuilds
                    // from the moved document.
                    pErrorTriggerDateiPfad = Path.Combine(pZielVerzeichnis, lZielDateiName);
                    // Throws if the trigger does not exist; by then the document has already been
                    // moved and the log written.
                    File.Move(lDateiPfad, pErrorTriggerDateiPfad);
                }
                else
                {
                    // Trigger-Datei löschen, falls gewünscht
                    if (File.Exists(lDateiPfad))
                    {
                        File.Delete(lDateiPfad);
                    }
                }
            }
        }

        /// <summary>
        /// Einstellungen serialisiert in den App- oder User-Settings speichern
        /// </summary>
        /// <param name="pDateiVerbindungsart">Art, wie das Dokument zugegriffen wird (File, FTP, WebDAV)</param>
        /// <param name="pDateiNamenMuster">Dateinamensmuster zur Einschränkung der zuzugreifenden Dateien</param>
        /// <param name="pLokalesVerzeichnis">Lokales Verzeichnis zur Übertragung von Dokumenten</param>
        /// <param name="pFTPServer">Hostname für den FTP Zugriff</param>
        /// <param name="pFTPVerzeichnis">Verzeichnis auf dem FTP-Server zur Übertragung von Dokumenten</param>
        /// <param name="pFTPBenuter">Benutzernamne für den FTP-Zugriff</param>
        /// <param name="pFTPPasswort">Passwort für den Zugriff mittels FTP</param>
        /// <param name="pDateiEncoding">Verwendete Codepage, z.B. UTF-8</param>
        /// <param name="pSicherungsVerzeichnisVerbindungsArt">Art, wie das Sicherungsverzeichnis zugegriffen wird (File, FTP, WebDAV)</param>
        /// <param name="pSicherungsVerzeichnis">Sicherungsverzeichnis wohin erfolgreich übertragene Dateien geschoben werden. Falls "", wird das System-Sicherungsverzeichnis benutzt</param>
        /// <param name="pFehlerVerzeichnisVerbindungsArt">Art, wie das Fehlerverzeichnis zugegriffen wird (File, FTP, WebDAV)</param>
        /// <param name="pFehlerVerzeichnis">Zielverzeichnis wohin die nicht übertragbaren Dateien verschoben werden. Falls "", wird das Sicherungsverzeichnis verwendet</param>
        /// <param name="pTriggerDateienVerwenden">Flag, ob das Modul eine Triggerdatei erwartet, um den Beginn der vollständigen Übertragung zu signalisieren</param>
        /// <param name="pTriggerDateiNamenEndung">Dateiendung der Triggerdatei, z.B. .trg</param>
        /// <param name="pTriggerDateienSichern">Flag, ob die Triggerdatei behalten werden soll. Ansonsten wird sie gelöscht</param>
        internal void EinstellungenSpeichern(
            NeDateiVerbindungsArten pDateiVerbindungsart, String pDateiNamenMuster, String pLokalesVerzeichnis,
            String pFTPServer, String pFTPVerzeichnis, String pFTPBenuter, String pFTPPasswort,
            NeDateiEncodings pDateiEncoding,
            NeDateiVerbindungsArten pSicherungsVerzeichnisVerbindungsArt, String pSicherungsVerzeichnis,
            NeDateiVerbindungsArten pFehlerVerzeichnisVerbindungsArt, String pFehlerVerzeichnis,
            Boolean pTriggerDateienVerwenden, String pTriggerDateiNamenEndung, Boolean pTriggerDateienSichern)
        {
            
            // Generieren der Richtungsspezifischen Kofigurationsobjekte


            NcPropDateiConnector lPropXMLController = new NcPropDateiConnector(mVorgang);

            // The values go first into a new NcPropDateiConnector and then into the live
            // configuration; the event fires only after both are complete.
            lPropXMLController.DateiNamenMuster = pDateiNamenMuster;
            lPropXMLController.DateiVerbindungsArt = pDateiVerbindungsart;
            lPropXMLController.LokalesVerzeichnis = pLokalesVerzeichnis;
            lPropXMLController.FTPServer = pFTPServer;
            lPropXMLController.FTPVerzeichnis = pFTPVerzeichnis;
            lPropXMLController.FTPBenutzer = pFTPBenuter;
            lPropXMLController.FTPPasswort = pFTPPasswort;
            // There are no separate WebDAV parameters: server, directory, user and password are
            // filled from the FTP arguments, so one set of connection values serves both
            // connection types.
            lPropXMLController.WebDAVServer = pFTPServer;
            lPropXMLController.WebDAVVerzeichnis = pFTPVerzeichnis;
            lPropXMLController.WebDAVBenutzer = pFTPBenuter;
            lPropXMLController.WebDAVPasswort = pFTPPasswort;
            lPropXMLController.DateiEncoding = pDateiEncoding;
            lPropXMLController.SicherungsVerzeichnisVerbindungsArt = pSicherungsVerzeichnisVerbindungsArt;
            lPropXMLController.SicherungsVerzeichnis = pSicherungsVerzeichnis;
            lPropXMLController.FehlerVerzeichnisVerbindungsArt = pFehlerVerzeichnisVerbindungsArt;
            lPropXMLController.FehlerVerzeichnis = pFehlerVerzeichnis;
            lPropXMLController.TriggerDateienVerwenden = pTriggerDateienVerwenden;
            lPropXMLController.TriggerDateiNamenEndung = pTriggerDateiNamenEndung;
            lPropXMLController.TriggerDateienSichern = pTriggerDateienSichern;

            // Einstellen in die Konfiguraktion des XML-Modul
            this.DateiControllerKonfiguration.DateiVerbindungsArt = pDateiVerbindungsart;
            this.DateiControllerKonfiguration.DateiNamenMuster = pDateiNamenMuster;
            this.DateiControllerKonfiguration.LokalesVerzeichnis = pLokalesVerzeichnis;
            this.DateiControllerKonfiguration.FTPServer = pFTPServer;
            this.DateiControllerKonfiguration.FTPVerzeichnis = pFTPVerzeichnis;
            this.DateiControllerKonfiguration.FTPBenutzer = pFTPBenuter;
            this.DateiControllerKonfiguration.FTPPasswort = pFTPPasswort;
            // Same mirroring in the live configuration, so the WebDAV branches use the FTP values
            // at once, without a reload.
            this.DateiControllerKonfiguration.WebDAVServer = pFTPServer;
            this.DateiControllerKonfiguration.WebDAVVerzeichnis = pFTPVerzeichnis;
            this.DateiControllerKonfiguration.WebDAVBenutzer = pFTPBenuter;
            this.DateiControllerKonfiguration.WebDAVPasswort = pFTPPasswort;
            this.DateiControllerKonfiguration.DateiEncoding = pDateiEncoding;
            this.DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt = pSicherungsVerzeichnisVerbindungsArt;
            this.DateiControllerKonfiguration.SicherungsVerzeichnis = pSicherungsVerzeichnis;
            this.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt = pFehlerVerzeichnisVerbindungsArt;
            this.DateiControllerKonfiguration.FehlerVerzeichnis = pFehlerVerzeichnis;
            this.DateiControllerKonfiguration.TriggerDateienVerwenden = pTriggerDateienVerwenden;
            this.DateiControllerKonfiguration.TriggerDateiNamenEndung = pTriggerDateiNamenEndung;
            this.DateiControllerKonfiguration.TriggerDateienSichern = pTriggerDateienSichern;

            // Event auslösen
            if (VerbindungsdatenGeandertEvent != null)
            {
                // Handlers run synchronously, after every field has been assigned, so they see a
                // complete configuration.
                VerbindungsdatenGeandertEvent();
            }
        }

        /// <summary>
        /// Einstellungen in die DateiControllerKonfiguration laden
        /// </summary>
        internal void EinstellungenLaden()
        {
            // A fresh NcPropDateiConnector for the current Vorgang supplies the stored values.
            NcPropDateiConnector lPropDateiController = new NcPropDateiConnector(mVorgang);

            this.DateiControllerKonfiguration.DateiVerbindungsArt = lPropDateiController.DateiVerbindungsArt;
            this.DateiControllerKonfiguration.DateiNamenMuster = lPropDateiController.DateiNamenMuster;
            this.DateiControllerKonfiguration.LokalesVerzeichnis = lPropDateiController.LokalesVerzeichnis;
            this.DateiControllerKonfiguration.FTPServer = lPropDateiController.FTPServer;
            this.DateiControllerKonfiguration.FTPVerzeichnis = lPropDateiController.FTPVerzeichnis;
            this.DateiControllerKonfiguration.FTPBenutzer = lPropDateiController.FTPBenutzer;
            this.DateiControllerKonfiguration.FTPPasswort = lPropDateiController.FTPPasswort;
            // Unlike saving, the WebDAV fields are read from their own stored properties rather
            // than copied from the FTP ones.
            this.DateiControllerKonfiguration.WebDAVServer = lPropDateiController.WebDAVServer;
            this.DateiControllerKonfiguration.WebDAVVerzeichnis = lPropDateiController.WebDAVVerzeichnis;
            this.DateiControllerKonfiguration.WebDAVBenutzer = lPropDateiController.WebDAVBenutzer;
            this.DateiControllerKonfiguration.WebDAVPasswort = lPropDateiController.WebDAVPasswort;
            this.DateiControllerKonfiguration.DateiEncoding = lPropDateiController.DateiEncoding;
            this.DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt = lPropDateiController.SicherungsVerzeichnisVerbindungsArt;
            this.DateiControllerKonfiguration.SicherungsVerzeichnis = lPropDateiController.SicherungsVerzeichnis;
            this.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt = lPropDateiController.FehlerVerzeichnisVerbindungsArt;
            this.DateiControllerKonfiguration.FehlerVerzeichnis = lPropDateiController.FehlerVerzeichnis;
            this.DateiControllerKonfiguration.TriggerDateienVerwenden = lPropDateiController.TriggerDateienVerwenden;
            this.DateiControllerKonfiguration.TriggerDateiNamenEndung = lPropDateiController.TriggerDateiNamenEndung;
            this.DateiControllerKonfiguration.TriggerDateienSichern = lPropDateiController.TriggerDateienSichern;

            // Event auslösen
            if (VerbindungsdatenGeandertEvent != null)
            {
                // Raised on every load, including the load during construction, when no handler
                // can be attached yet.
                VerbindungsdatenGeandertEvent();
            }
        }
        #endregion Methoden

        #region Properties

        /// <summary>
        /// Assigned once in the constructor; afterwards only its fields change, through
        /// EinstellungenSpeichern and EinstellungenLaden. NcDokument instances read the same object
        /// through their DateiConnectorModel, so they always see its current values.
        /// </summary>
        public NcDateiConnectorKonfiguration DateiControllerKonfiguration { get; private set; }
        #endregion Properties
    }
}
