/*
 * Issue 6: F1-Hilfe und eingebettete Hilfe gegen den Stand-in-Hilfeserver (stubs/HilfeServer,
 * gestartet von .ci/run) und den Stand-in-Browser (stubs/Browser), der die Adressen protokolliert.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Tests the program's help against a local help server whose address is written into
    /// ProgrammEinstellungen.HilfeURL after each start. F1 raises Control.OnHelpRequested by
    /// reflection, and a browser program put first on PATH logs each opened address to a file that
    /// the test reads back. Embedded help is fetched with EmbeddedHilfeAbrufen in plain and RTF
    /// format, covering references between entries, IDs in other letter case, unknown IDs and an
    /// unreachable server.
    /// </summary>
    public class NcHilfeTests
    {
        private const String mHILFESERVER = "http://127.0.0.1:18306";

        private static NcHauptfenster Starten(String pHilfeURL)
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            // The URL is set after Starten, so it replaces whatever the start loaded; Abrufen and
            // the unreachable-server test depend on this order.
            NcEnvironment.ProgrammEinstellungen.HilfeURL = pHilfeURL;
            return lFenster;
        }

        private static String Abrufen(String pID, NeEmbeddedHilfeAusgabeFormate pFormat)
        {
            Starten(mHILFESERVER);
            return NcEnvironment.Hilfe.EmbeddedHilfeAbrufen(new[] { pID }, pFormat);
        }

        /// <summary>
        /// F1, wie Windows Forms es an ein Steuerelement meldet.
        /// </summary>
        private static void F1(Control pControl)
        {
            // OnHelpRequested is protected, so it is called by reflection; this skips focus and
            // keyboard handling entirely.
            typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pControl, new Object[] { new HelpEventArgs(default(System.Drawing.Point)) });
        }

        [Fact]
        public void F1OeffnetDieSeiteDerHelpIDDesSteuerelementsOderSeinerEltern()
        {
            // A unique file per run keeps lines from earlier runs out of the log that is compared
            // below.
            String lProtokoll = Path.Combine(Path.GetTempPath(), "GalmeVioBrowser-" + Guid.NewGuid().ToString("N") + ".txt");
            Environment.SetEnvironmentVariable("GALMEVIO_BROWSER_PROTOKOLL", lProtokoll);
            // The browser folder goes in front of PATH so it is found before any installed
            // browser; the relative path climbs five levels from the test output folder.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Browser")) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            NcHauptfenster lFenster = Starten(mHILFESERVER);
            NcTextBox lOhneHilfe = new NcTextBox();
            NcTextBox lInSicht = new NcTextBox();
            NcUserControl lSicht = new NcUserControl { HelpID = "T_1751" };
            lSicht.Controls.Add(lInSicht);
            lFenster.Controls.Add(lOhneHilfe);
            lFenster.Controls.Add(lSicht);
            NcButton lKnopf = new NcButton { HelpID = "T_1437" };
            lFenster.Controls.Add(lKnopf);
            lFenster.Show();

            // lOhneHilfe has no HelpID and is expected to open nothing, while lInSicht takes
            // T_1751 from its parent lSicht, so exactly two addresses should be logged.
            F1(lOhneHilfe);
            F1(lInSicht);
            F1(lKnopf);

            // The browser runs as a separate process, so the test polls up to 50 times every 100
            // ms (about 5 s) until two lines exist, then waits 300 ms more so a late third line
            // would still make the equality fail.
            for (int i = 0; i < 50 && (!File.Exists(lProtokoll) || File.ReadAllLines(lProtokoll).Length < 2); i++) Thread.Sleep(100);
            Thread.Sleep(300);
            String[] lGeoeffnet = File.ReadAllLines(lProtokoll);
            // Sorting removes any dependence on the order the processes wrote in; each address is
            // the server URL plus the ID in lower case and ".html".
            Array.Sort(lGeoeffnet);
            Assert.Equal(new[] { mHILFESERVER + "/t_1437.html", mHILFESERVER + "/t_1751.html" }, lGeoeffnet);
            // After sorting, index 1 is the t_1751 address, which is fetched to prove the server
            // really serves that page.
            Assert.Contains("Hilfeseite t_1751", new WebClient().DownloadString(lGeoeffnet[1]));
            lFenster.Close();
        }

        [Fact]
        public void EingebetteteHilfeGibtDenTextDesEintrags()
        {
            Assert.Equal("Währungskurse werden tagesaktuell ermittelt oder von Hand vorgegeben.", Abrufen("E_Waehrungskurse", NeEmbeddedHilfeAusgabeFormate.Normal));
        }

        [Fact]
        public void VerweiseAufAndereEintraegeWerdenAufgeloest()
        {
            // The lower-case ID must still find the entry, and the entry's reference to another
            // entry is replaced by that entry's text on a new line.
            Assert.Equal("Der Timeout legt fest, wie lange das Programm auf eine Antwort des Servers wartet." + Environment.NewLine + "Eine Änderung wirkt nach einem Neustart des Programms.",
                Abrufen("e_verbindung", NeEmbeddedHilfeAusgabeFormate.Normal));
        }

        [Fact]
        public void RTFEnthaeltTexteUndDieSchlusszeile()
        {
            String lRtf = Abrufen("E_Verbindung", NeEmbeddedHilfeAusgabeFormate.RTF);

            Assert.StartsWith(@"{\rtf1", lRtf);
            Assert.Contains("Der Timeout legt fest", lRtf);
            Assert.Contains("Neustart des Programms", lRtf);
            // Besides both texts, the RTF must contain Texte.ID_1 as its closing line.
            Assert.Contains(Texte.ID_1, lRtf);
        }

        [Fact]
        public void UnbekannteIDGibtLeerenText()
        {
            Assert.Equal(String.Empty, Abrufen("E_Unbekannt", NeEmbeddedHilfeAusgabeFormate.Normal));
        }

        [Fact]
        public void NichtErreichbarerHilfeserverGibtNexExceptionMitID2()
        {
            Starten("http://127.0.0.1:1");

            NexException lFehler = Assert.Throws<NexException>(() => NcEnvironment.Hilfe.EmbeddedHilfeAbrufen(new[] { "E_Waehrungskurse" }, NeEmbeddedHilfeAusgabeFormate.Normal));
            // Port 1 on the loopback address is expected to refuse the connection; the message is
            // Texte.ID_2 formatted with the inner exception's message.
            Assert.Equal(String.Format(Texte.ID_2, lFehler.InnerException.Message), lFehler.Message);
        }
    }
}
