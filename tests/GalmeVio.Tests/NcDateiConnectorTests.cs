/*
 * Issue 8: Datei-Connector. Konfigurieren über Ansicht und Dialog, dann Schreiben, Einlesen,
 * Quittieren und fehlerhafte Dokumente gegen ein lokales Verzeichnis, den FTP-Server und den
 * WebDAV-Server der Stand-ins (.ci/run, Zugang galmevio/galmevio).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Kommunikation;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Interface.DateiConnector;
using Xunit;
using static GalmeVio.Common.Enumerations.NeDateiVerbindungsArten;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Tests the file connector for the Lokal, FTP and WebDAV connection types. The first three
    /// tests drive the configuration view through NcDateiConnectorController, save, and load into a
    /// fresh configuration. The rest use an NcDateiConnectorModel from Model, which gives each test
    /// its own new directory with subdirectories sicherung and fehler. Documents are written with
    /// DokumenteSchreiben, read with DokumenteEinlesen and acknowledged with DokumentQuittieren.
    /// Dateien then lists the source, backup or error directory to check names, triggers and
    /// timestamps.
    /// </summary>
    public class NcDateiConnectorTests
    {
        /// <summary>
        /// Used both as the configured server and for the helper listings and MKCOL requests.
        /// </summary>
        private const String WebDAVServer = "http://127.0.0.1:8090/";

        [Fact]
        public void AnsichtZeigtAlleVerbindungsartenUndSpeichertWasDasModelLaedt()
        {
            NcTestUmgebung.Starten();
            NcHauptMenueTests.NcTestVorgang lVorgang = new NcHauptMenueTests.NcTestVorgang { VorgangsID = 81 };
            NcDateiConnectorController lController = new NcDateiConnectorController(lVorgang, new NcDateiConnectorKonfiguration());
            Control lView = lController.KonfigurationsView;
            NcComboBox lArt = (NcComboBox)lView.Controls.Find("cbxVerbindungsart", true)[0];

            // The combo box must offer exactly these three types in this order.
            Assert.Equal(new Object[] { Lokal, FTP, WebDAV }, lArt.Items.Cast<Object>());
            Assert.False(lView.Controls.Find("pnlFTP", true)[0].Visible);
            // Choosing WebDAV shows the FTP panel, and its server field is then saved as
            // WebDAVServer, as checked below.
            lArt.SelectedItem = WebDAV;
            Assert.True(lView.Controls.Find("pnlFTP", true)[0].Visible);
            lView.Controls.Find("txtFTPServer", true)[0].Text = WebDAVServer;
            lController.EinstellungenSpeichern();

            NcDateiConnectorKonfiguration lGeladen = new NcDateiConnectorKonfiguration();
            // Loading through a second controller into a new configuration shows the values
            // reached the settings, not just the first object.
            new NcDateiConnectorController(lVorgang, lGeladen).EinstellungenLaden();
            Assert.Equal(WebDAV, lGeladen.DateiVerbindungsArt);
            Assert.Equal(WebDAVServer, lGeladen.WebDAVServer);
        }

        [Fact]
        public void ShowDialogZeigtDieAnsichtImDialog()
        {
            NcTestUmgebung.Starten();
            NcDateiConnectorController lController = new NcDateiConnectorController(new NcHauptMenueTests.NcTestVorgang { VorgangsID = 82 }, new NcDateiConnectorKonfiguration());
            EventHandler lSchliessen = null;
            // The variable is declared null first so the lambda can unsubscribe itself. It waits
            // for an Idle in which the dialog is visible, then sets DialogResult to OK, which
            // closes the modal dialog and lets ShowDialog return.
            lSchliessen = (s, e) =>
            {
                Form lDialog = Application.OpenForms.OfType<NcDateiConnectorViewContainer>().FirstOrDefault();
                if (lDialog == null || !lDialog.Visible) return;
                Application.Idle -= lSchliessen;
                lDialog.DialogResult = DialogResult.OK;
            };
            Application.Idle += lSchliessen;

            Assert.Equal(DialogResult.OK, lController.ShowDialog());
            // After the dialog, the view is still parented to the dialog container.
            Assert.IsType<NcDateiConnectorViewContainer>(lController.KonfigurationsView.Parent);
        }

        private class NcTestController : NcDateiConnectorController
        {
            public NcTestController(NcDateiConnectorKonfiguration pKonfiguration) : base(new NcHauptMenueTests.NcTestVorgang { VorgangsID = 83 }, pKonfiguration) { }
            /// <summary>
            /// Gives the test a public way to replace Model.
            /// </summary>
            public void ModelErsetzen(NcDateiConnectorModel pModel) { Model = pModel; }
        }

        [Fact]
        public void NachDemErsetzenDesModelsSpeichertNurDasNeue()
        {
            NcTestUmgebung.Starten();
            NcDateiConnectorKonfiguration lAlt = new NcDateiConnectorKonfiguration(), lNeu = new NcDateiConnectorKonfiguration();
            NcTestController lController = new NcTestController(lAlt);
            Control lView = lController.KonfigurationsView;
            // The view was built with the old model; saving afterwards must write through the new
            // one, into lNeu only.
            lController.ModelErsetzen(new NcDateiConnectorModel(new NcHauptMenueTests.NcTestVorgang { VorgangsID = 84 }, lNeu, false));

            lView.Controls.Find("txtFTPServer", true)[0].Text = "ftp.neu.example";
            lController.EinstellungenSpeichern();

            Assert.Equal("ftp.neu.example", lNeu.FTPServer);
            Assert.NotEqual("ftp.neu.example", lAlt.FTPServer);
        }

        [Theory, InlineData(Lokal), InlineData(FTP), InlineData(WebDAV)]
        public void DokumenteSchreibenNimmtDenNaechstenFreienNamenUndSchreibtTrigger(NeDateiVerbindungsArten pArt)
        {
            NcDateiConnectorModel lModel = Model(pArt);
            lModel.DateiControllerKonfiguration.TriggerDateienVerwenden = true;

            lModel.DokumenteSchreiben("<a/>");
            lModel.DokumenteSchreiben("<b/>");

            // The first document takes out.xml (the star replaced by nothing) plus out.xml.trg.
            // The second finds that name taken and takes out1.xml with out1.xml.trg. Ordinal
            // sorting puts '.' before '1', giving this order.
            Assert.Equal(new[] { "out.xml", "out.xml.trg", "out1.xml", "out1.xml.trg" }, Dateien(lModel, ""));
        }

        [Theory, InlineData(Lokal), InlineData(FTP), InlineData(WebDAV)]
        public void DokumenteEinlesenNachMusterMitUndOhneTrigger(NeDateiVerbindungsArten pArt)
        {
            NcDateiConnectorModel lModel = Model(pArt);
            lModel.DateiControllerKonfiguration.TriggerDateienVerwenden = true;
            lModel.DokumenteSchreiben("<a/>");
            lModel.DateiControllerKonfiguration.TriggerDateienVerwenden = false;
            lModel.DokumenteSchreiben("<b/>");

            // Reading leaves the files in place, so both reads find them; the read that requires
            // triggers skips b, which has no .trg.
            Assert.Equal(new[] { "a", "b" }, Wurzeln(lModel.DokumenteEinlesen()));
            lModel.DateiControllerKonfiguration.TriggerDateienVerwenden = true;
            Assert.Equal(new[] { "a" }, Wurzeln(lModel.DokumenteEinlesen()));
        }

        [Theory, InlineData(Lokal), InlineData(FTP), InlineData(WebDAV)]
        public void DokumentQuittierenSichertUnterZeitstempelUndLoeschtDieQuelle(NeDateiVerbindungsArten pArt)
        {
            NcDateiConnectorModel lModel = Model(pArt);
            // Lies in this test's directory and on the same connection type, since Model sets the
            // backup type to pArt.
            lModel.DateiControllerKonfiguration.SicherungsVerzeichnis = Pfad(lModel, "sicherung");
            lModel.DokumenteSchreiben("<a/>");
            List<NiDokument> lDokumente = lModel.DokumenteEinlesen();
            // Nicht beendete Verbindungen früherer Tests werden vorher freigegeben.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            int lFTPVerbindungen = OffeneFTPVerbindungen();

            lModel.DokumentQuittieren(lDokumente.Single());

            Assert.DoesNotContain("out.xml", Dateien(lModel, ""));
            Assert.Matches(@"^out-\d{14}\.xml$", Dateien(lModel, "sicherung").Single());
            // The baseline is taken after finalizers have run; acknowledging must not raise the
            // number of open FTP connections above it.
            Assert.True(OffeneFTPVerbindungen() <= lFTPVerbindungen);
        }

        [Theory, InlineData(Lokal), InlineData(FTP), InlineData(WebDAV)]
        public void MitTriggerWerdenDokumentUndTriggerQuittiertGesichertUndAlsFehlerhaftVerschoben(NeDateiVerbindungsArten pArt)
        {
            NcDateiConnectorModel lModel = Model(pArt);
            NcDateiConnectorKonfiguration lKonfiguration = lModel.DateiControllerKonfiguration;
            lKonfiguration.TriggerDateienVerwenden = lKonfiguration.TriggerDateienSichern = true;
            lKonfiguration.FehlerVerzeichnis = Pfad(lModel, "fehler");
            lModel.DokumenteSchreiben("<a/>");
            lModel.DokumenteSchreiben("<b/>");
            List<NiDokument> lDokumente = lModel.DokumenteEinlesen();

            // Acknowledging a removes out.xml and its trigger from the source, so only out1
            // remains.
            lModel.DokumentQuittieren(lDokumente.Single(d => d.XmlDokument.DocumentElement.Name == "a"));
            Assert.Equal(new[] { "out1.xml", "out1.xml.trg" }, Dateien(lModel, ""));
            // Set only now, so b is the document backed up; with TriggerDateienSichern its trigger
            // follows as the backup name plus .trg.
            lKonfiguration.SicherungsVerzeichnis = Pfad(lModel, "sicherung");
            lModel.DokumentQuittieren(lDokumente.Single(d => d.XmlDokument.DocumentElement.Name == "b"));
            Assert.Empty(Dateien(lModel, ""));
            List<String> lSicherung = Dateien(lModel, "sicherung");
            Assert.Matches(@"^out1-\d{14}\.xml$", lSicherung[0]);
            Assert.Equal(new[] { lSicherung[0], lSicherung[0] + ".trg" }, lSicherung);

            // The source is empty again, so this invalid document reuses out.xml and, with
            // triggers still on, gets a trigger.
            lModel.DokumenteSchreiben("kein XML");
            Assert.Throws<NexXMLException>(() => lModel.DokumenteEinlesen());
            Assert.Empty(Dateien(lModel, ""));
            List<String> lFehler = Dateien(lModel, "fehler");
            Assert.Matches(@"^out-\d{14}\.xml$", lFehler[0]);
            // The document goes to the error directory with a .log and its trigger; ordinal order
            // puts .log before .trg.
            Assert.Equal(new[] { lFehler[0], lFehler[0] + ".log", lFehler[0] + ".trg" }, lFehler);
        }

        [Theory, InlineData(Lokal), InlineData(FTP), InlineData(WebDAV)]
        public void FehlerhaftesDokumentLiegtMitLogImFehlerverzeichnisUndNichtMehrAnDerQuelle(NeDateiVerbindungsArten pArt)
        {
            NcDateiConnectorModel lModel = Model(pArt);
            lModel.DateiControllerKonfiguration.FehlerVerzeichnis = Pfad(lModel, "fehler");
            lModel.DokumenteSchreiben("kein XML");

            Assert.Throws<NexXMLException>(() => lModel.DokumenteEinlesen());

            // The second read finds nothing, showing the invalid file left the source; the error
            // directory holds it and its .log.
            Assert.Empty(lModel.DokumenteEinlesen());
            List<String> lFehler = Dateien(lModel, "fehler");
            Assert.Matches(@"^out-\d{14}\.xml$", lFehler[0]);
            Assert.Equal(lFehler[0] + ".log", lFehler[1]);
        }

        [Fact]
        public void FehlerhaftesFTPDokumentMitLokalemFehlerverzeichnisWirdAmServerGeloescht()
        {
            NcDateiConnectorModel lModel = Model(FTP);
            // The source stays on FTP while errors go local; LokalesVerzeichnis is not the source
            // here, so its two files are the document and its log.
            lModel.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt = Lokal;
            lModel.DateiControllerKonfiguration.FehlerVerzeichnis = Directory.CreateDirectory(lModel.DateiControllerKonfiguration.LokalesVerzeichnis).FullName;
            lModel.DokumenteSchreiben("kein XML");

            Assert.Throws<NexXMLException>(() => lModel.DokumenteEinlesen());

            Assert.Empty(Dateien(lModel, ""));
            Assert.Equal(2, Directory.GetFiles(lModel.DateiControllerKonfiguration.LokalesVerzeichnis).Length);
        }

        [Theory, InlineData(FTP), InlineData(WebDAV)]
        public void FalscheZugangsdatenBrechenDasEinlesenMitMeldungAb(NeDateiVerbindungsArten pArt)
        {
            NcDateiConnectorModel lModel = Model(pArt);
            // Setting both passwords lets one line cover FTP and WebDAV.
            lModel.DateiControllerKonfiguration.FTPPasswort = lModel.DateiControllerKonfiguration.WebDAVPasswort = "falsch";

            // Assert.Throws matches the exact type, so a subclass of NexException would fail; only
            // the message start is checked.
            Assert.StartsWith("Die Dateien konnten nicht vom", Assert.Throws<NexException>(() => lModel.DokumenteEinlesen()).Message);
        }

        /// <summary>
        /// Ein Model mit eigenem, neuem Verzeichnis (und Unterverzeichnissen sicherung, fehler)
        /// bei der Verbindungsart pArt, Sicherung und Fehler bei derselben Art.
        /// </summary>
        private static NcDateiConnectorModel Model(NeDateiVerbindungsArten pArt)
        {
            NcTestUmgebung.NeueEinstellungen();
            // "dc" plus a GUID in its 32-digit form without hyphens gives each test a directory no
            // other test uses.
            String lName = "dc" + Guid.NewGuid().ToString("N");
            NcDateiConnectorKonfiguration lKonfiguration = new NcDateiConnectorKonfiguration
            {
                DateiVerbindungsArt = pArt, SicherungsVerzeichnisVerbindungsArt = pArt, FehlerVerzeichnisVerbindungsArt = pArt,
                DateiNamenMuster = "out*.xml", TriggerDateiNamenEndung = ".trg", LokalesVerzeichnis = Path.Combine(Path.GetTempPath(), lName),
                FTPServer = "127.0.0.1", FTPVerzeichnis = "/" + lName, FTPBenutzer = "galmevio", FTPPasswort = "galmevio",
                WebDAVServer = WebDAVServer, WebDAVVerzeichnis = lName, WebDAVBenutzer = "galmevio", WebDAVPasswort = "galmevio"
            };
            NcDateiConnectorModel lModel = new NcDateiConnectorModel(new NcHauptMenueTests.NcTestVorgang { VorgangsID = 80 }, lKonfiguration, false);
            // The empty name is the source directory itself; WebDAV directories are created by an
            // MKCOL request on a URL with a trailing slash.
            foreach (String lUnterverzeichnis in new[] { "", "sicherung", "fehler" })
            {
                String lPfad = Pfad(lModel, lUnterverzeichnis);
                if (pArt == Lokal) Directory.CreateDirectory(lPfad);
                if (pArt == FTP) Ftp(lModel, lFTP => lFTP.VerzeichnisErstellen(lPfad));
                if (pArt == WebDAV) NeuerWebClient().UploadData(NcFile.URLCombine(WebDAVServer, lPfad + "/"), "MKCOL", new Byte[0]);
            }
            return lModel;
        }

        private static String Pfad(NcDateiConnectorModel pModel, String pUnterverzeichnis)
        {
            NcDateiConnectorKonfiguration k = pModel.DateiControllerKonfiguration;
            // Path.Combine with "" returns the directory itself.
            if (k.DateiVerbindungsArt == Lokal) return Path.Combine(k.LokalesVerzeichnis, pUnterverzeichnis);
            // Remote parts are joined with '/', e.g. FTPVerzeichnis "/dcX" and "sicherung" give
            // "/dcX/sicherung".
            return (k.DateiVerbindungsArt == FTP ? k.FTPVerzeichnis : k.WebDAVVerzeichnis) + (pUnterverzeichnis == "" ? "" : "/" + pUnterverzeichnis);
        }

        /// <summary>
        /// Die Dateien im Verzeichnis (Unterverzeichnis) der Quelle, sortiert.
        /// </summary>
        private static List<String> Dateien(NcDateiConnectorModel pModel, String pUnterverzeichnis)
        {
            String lPfad = Pfad(pModel, pUnterverzeichnis);
            List<String> lDateien = null;
            switch (pModel.DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case Lokal: lDateien = Directory.GetFiles(lPfad).Select(Path.GetFileName).ToList(); break;
                // A null FTP listing becomes an empty list.
                case FTP: Ftp(pModel, lFTP => { lFTP.VerzeichnisWechseln(lPfad); lDateien = lFTP.DateienAuflisten() ?? new List<String>(); }); break;
                case WebDAV: lDateien = new NcWebDAV("galmevio", "galmevio").DateienAuflisten(NcFile.URLCombine(WebDAVServer, lPfad)); break;
            }
            // Ordinal sorting makes the order independent of culture and of the server's listing
            // order.
            return lDateien.OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        private static void Ftp(NcDateiConnectorModel pModel, Action<NcFTP> pAktion)
        {
            NcFTP lFTP = new NcFTP();
            lFTP.Verbinden("127.0.0.1", "galmevio", "galmevio");
            // The connection is ended even when the action throws.
            try { pAktion(lFTP); }
            finally { lFTP.VerbindungBeenden(); }
        }

        /// <summary>
        /// Die offenen Verbindungen dieses Rechners zum FTP-Server (Port 21).
        /// </summary>
        private static int OffeneFTPVerbindungen()
        {
            // Reads the Linux TCP table after its header line. Field 2 is the remote address as
            // hex IP:port, where 0015 is port 21, and state 01 in field 3 means established.
            return System.IO.File.ReadAllLines("/proc/net/tcp").Skip(1).Select(z => z.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Count(t => t[2].EndsWith(":0015") && t[3] == "01");
        }

        private static WebClient NeuerWebClient()
        {
            return new WebClient { Credentials = new NetworkCredential("galmevio", "galmevio") };
        }

        private static IEnumerable<String> Wurzeln(List<NiDokument> pDokumente)
        {
            // Sorted root element names, so checks do not depend on read order.
            return pDokumente.Select(d => d.XmlDokument.DocumentElement.Name).OrderBy(n => n);
        }
    }
}
