/*
 * Issue 4: Info- und Ticket-Fenster aus der Menüleiste: Systemdaten anzeigen, Beschreibung mit der
 * Logdatei an den Support senden, leere Beschreibung ablehnen; nach dem Schließen ist das
 * Hauptfenster wieder bedienbar (Issue 19), und die verborgenen Fenster halten das Beenden nicht auf.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Info;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Drives the Info and Ticket windows from the first menu of the menu bar. Starten registers
    /// customer and support data through an NcPropInfo and logs an error, so the log file has known
    /// content. NcTestFenster.BeimNaechsten hands the next window that opens to a callback, which
    /// is how the tests reach the Info and Ticket windows and the message boxes raised by sending;
    /// mails arrive at NcTestSmtpServer, and AssertLogdatenMail unpacks the zipped log attachment
    /// from them. The last test checks that the main window stays enabled, that the Info window is
    /// reused and that closing on application exit is not cancelled.
    /// </summary>
    public class NcInfoTests
    {
        /// <summary>
        /// Startet das Programm mit Kunden- und Supportdaten und schreibt einen Logeintrag.
        /// </summary>
        private static NcHauptfenster Starten()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            // The object is not kept; only its setters matter, as the values later show up in the
            // Info text and the mail subject.
            new NcPropInfo { Firma = "Muster GmbH", Name = "Mustermann", Vorname = "Max", Lizenzserver = "lizenz.test.example", SupportEmailAdresse = "support@test.example" };
            // Writes the line that is later searched for in Logdatei.txt inside the attachment.
            NcEnvironment.Log.Error(false, "Abruf fehlgeschlagen");
            lFenster.Show();
            return lFenster;
        }

        /// <summary>
        /// Öffnet über die Menüleiste "Hilfe" den Eintrag pEintrag; pAktion läuft mit dem geöffneten Fenster.
        /// </summary>
        private static void Oeffnen(NcHauptfenster pFenster, int pEintrag, Action<Form> pAktion)
        {
            // The callback is registered before the click so it is ready when the window opens; it
            // runs pAktion and then closes the window itself.
            NcTestFenster.BeimNaechsten(f => { pAktion(f); f.Close(); });
            ((ToolStripMenuItem)((MenuStrip)pFenster.Menueleiste.Control).Items[0]).DropDownItems[pEintrag].PerformClick();
            // The main window is disposed after each call, so Oeffnen ends the test's use of
            // pFenster.
            pFenster.Dispose();
        }

        /// <summary>
        /// Gibt die Beschreibung ein, klickt "Senden" und gibt den Titel der Meldung zurück.
        /// </summary>
        private static String Senden(Form pFenster, String pBeschreibung)
        {
            String lMeldung = null;
            // Controls["..."] only searches direct children of the window, so the text box and
            // button must sit at its top level.
            pFenster.Controls["txtFehlerBeschreibung"].Text = pBeschreibung;
            // The message box raised by sending is caught the same way; its title becomes the
            // result, which stays null if no window opens.
            NcTestFenster.BeimNaechsten(m => { lMeldung = m.Text; m.Close(); });
            ((Button)pFenster.Controls["btnLogdatenSenden"]).PerformClick();
            return lMeldung;
        }

        private static void AssertLogdatenMail(String pMail, String pBetreff, String pBeschreibung)
        {
            Assert.Contains("To: support@test.example", pMail);
            Assert.Contains("Subject: " + pBetreff + ": Muster GmbH (Max Mustermann)", pMail);
            Assert.Contains(pBeschreibung, pMail);
            // Takes the base64 text following the "Anhang.zip" header up to the next MIME boundary
            // starting with "--"; Convert.FromBase64String ignores the line breaks inside it.
            String lZip = Regex.Match(pMail, "filename=Anhang.zip\\s+([A-Za-z0-9+/=\\s]+?)\\s+--").Groups[1].Value;
            // The archive is read from memory; no match or a missing Logdatei.txt entry makes this
            // throw and the test fail.
            using (ZipFile lAnhang = new ZipFile(new MemoryStream(Convert.FromBase64String(lZip))))
            using (StreamReader lLog = new StreamReader(lAnhang.GetInputStream(lAnhang.GetEntry("Logdatei.txt"))))
                Assert.Contains("Abruf fehlgeschlagen", lLog.ReadToEnd());
        }

        [Fact]
        public void InfoFensterZeigtSystemdatenUndSendetBeschreibungMitLogdatei()
        {
            NcHauptfenster lFenster = Starten();
            using (NcTestSmtpServer lServer = new NcTestSmtpServer())
            {
                String lInfo = null, lOhneBeschreibung = null, lMitBeschreibung = null;
                Oeffnen(lFenster, 0, f =>
                {
                    lInfo = f.Controls["txtInfo"].Text;
                    // The empty description must be refused with "Fehlerbeschreibung fehlt" before
                    // the real one is sent, so the server receives a single mail.
                    lOhneBeschreibung = Senden(f, "");
                    lMitBeschreibung = Senden(f, "Der Abruf bricht ab.");
                });

                // Each line of the Info text ends with a space before CRLF, so the expected text
                // includes it.
                Assert.Contains("Firma: Muster GmbH \r\nName: Mustermann \r\nVorname: Max", lInfo);
                Assert.Contains("Lizenzserver: lizenz.test.example", lInfo);
                Assert.Contains("Installationsverzeichnis: " + AppDomain.CurrentDomain.BaseDirectory, lInfo);
                Assert.Equal("Fehlerbeschreibung fehlt", lOhneBeschreibung);
                Assert.Equal("Email versendet", lMitBeschreibung);
                // NaechsteMail yields the mail the server received; its subject starts with
                // "Logdaten" here and "Ticket" in the next test.
                AssertLogdatenMail(lServer.NaechsteMail(), "Logdaten", "Der Abruf bricht ab.");
            }
        }

        [Fact]
        public void TicketFensterSendetBeschreibungMitLogdatei()
        {
            NcHauptfenster lFenster = Starten();
            using (NcTestSmtpServer lServer = new NcTestSmtpServer())
            {
                String lOhneBeschreibung = null, lMitBeschreibung = null;
                Oeffnen(lFenster, 1, f =>
                {
                    lOhneBeschreibung = Senden(f, "");
                    lMitBeschreibung = Senden(f, "Bitte um Rueckruf.");
                });

                Assert.Equal("Fehlerbeschreibung fehlt", lOhneBeschreibung);
                Assert.Equal("Email versendet", lMitBeschreibung);
                AssertLogdatenMail(lServer.NaechsteMail(), "Ticket", "Bitte um Rueckruf.");
            }
        }

        [Fact]
        public void NachDemSchliessenIstDasHauptfensterBedienbarUndDasFensterZeigtSichErneut()
        {
            NcHauptfenster lFenster = Starten();
            ToolStripItemCollection lHilfe = ((ToolStripMenuItem)((MenuStrip)lFenster.Menueleiste.Control).Items[0]).DropDownItems;
            Form lErstesInfo = null, lZweitesInfo = null, lTicket = null;
            // Each window is captured and closed right away, the Ticket window through its cancel
            // button, so the main window's Enabled state can be checked after every close.
            NcTestFenster.BeimNaechsten(f => { lErstesInfo = f; f.Close(); });
            lHilfe[0].PerformClick();
            Assert.True(lFenster.Enabled);
            NcTestFenster.BeimNaechsten(f => { lTicket = f; ((Button)f.Controls["btnAbbrechen"]).PerformClick(); });
            lHilfe[1].PerformClick();
            Assert.True(lFenster.Enabled);
            NcTestFenster.BeimNaechsten(f => { lZweitesInfo = f; f.Close(); });
            lHilfe[0].PerformClick();

            Assert.True(lFenster.Enabled);
            // The second click must show the same Form object, so closing only hides the Info
            // window.
            Assert.Same(lErstesInfo, lZweitesInfo);
            Assert.Contains("Firma: Muster GmbH", lZweitesInfo.Controls["txtInfo"].Text);
            // Beim Beenden des Programms halten die verborgenen Fenster es nicht auf.
            foreach (Form tVerborgen in new[] { lZweitesInfo, lTicket })
            {
                // OnFormClosing is called by reflection with ApplicationExitCall; Cancel starts
                // false and must stay false for both hidden windows.
                FormClosingEventArgs lBeenden = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tVerborgen, new Object[] { lBeenden });
                Assert.False(lBeenden.Cancel);
            }
            lFenster.Dispose();
        }
    }
}
