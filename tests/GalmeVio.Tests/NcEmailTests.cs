/*
 * Issue 4: E-Mails mit NcEmail über das Konto aus den Einstellungen an einen lokalen SMTP-Server.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Sends mails through NcEmail to NcTestSmtpServer, using an NcEmailKonto based on fresh
    /// settings. It checks the raw message received: headers, text, and attachments packed into one
    /// zip. Other tests resend a packed mail and keep a temp-directory attachment intact. They also
    /// check that a mail lacking sender, recipient or subject is rejected with a NexWarnException.
    /// </summary>
    public class NcEmailTests
    {
        private static String Anlage(String pName, String pInhalt)
        {
            // Attachments go into a Test subfolder of the temp directory, created if missing; a
            // file of the same name is overwritten.
            String lPfad = Path.Combine(NcEnvironment.TempVerzeichnis, "Test", pName);
            Directory.CreateDirectory(Path.GetDirectoryName(lPfad));
            File.WriteAllText(lPfad, pInhalt);
            return lPfad;
        }

        [Fact]
        public void EmailMitGepacktenAnlagenKommtBeimServerAn()
        {
            NcTestUmgebung.NeueEinstellungen();
            String lRechnung = Anlage("rechnung.txt", "Rechnung 4711");
            String lLieferschein = Anlage("lieferschein.txt", "Lieferschein 4711");
            using (NcTestSmtpServer lServer = new NcTestSmtpServer())
            {
                NcEmail lEmail = new NcEmail(new NcEmailKonto()) { Betreff = "Belege 4711", Text = "Anbei die Belege.", AnlagenPacken = true };
                lEmail.Empfaenger.Add("kunde@test.example");
                lEmail.EmpfaengerCC.Add("buchhaltung@test.example");
                lEmail.Anlagen.AddRange(new[] { lRechnung, lLieferschein });

                lEmail.Senden();

                String lMail = lServer.NaechsteMail();
                Assert.Contains("From: programm@test.example", lMail);
                Assert.Contains("To: kunde@test.example", lMail);
                Assert.Contains("Cc: buchhaltung@test.example", lMail);
                Assert.Contains("Subject: Belege 4711", lMail);
                Assert.Contains("Anbei die Belege.", lMail);
                // Takes the Base64 body after the part naming Anhang.zip; the lazy match stops
                // before the first following line that starts with "--", the next MIME boundary.
                String lZip = Regex.Match(lMail, "filename=Anhang.zip\\s+([A-Za-z0-9+/=\\s]+?)\\s+--").Groups[1].Value;
                using (ZipFile lAnhang = new ZipFile(new MemoryStream(Convert.FromBase64String(lZip))))
                    Assert.Equal(new[] { "rechnung.txt", "lieferschein.txt" }, lAnhang.Cast<ZipEntry>().Select(e => e.Name));
            }
        }

        [Fact]
        public void GepackteEmailLaesstSichErneutSenden()
        {
            NcTestUmgebung.NeueEinstellungen();
            using (NcTestSmtpServer lServer = new NcTestSmtpServer())
            {
                NcEmail lEmail = new NcEmail(new NcEmailKonto()) { Betreff = "Logdaten", AnlagenPacken = true };
                lEmail.Empfaenger.Add("support@test.example");
                lEmail.Anlagen.Add(Anlage("log.txt", "Eintrag"));

                lEmail.Senden();
                // Packing on the first send must not break the second; the server receives two
                // mails.
                lEmail.Senden();

                Assert.NotNull(lServer.NaechsteMail());
                Assert.NotNull(lServer.NaechsteMail());
            }
        }

        [Fact]
        public void GepackteAnlageAusDemTempOrdnerBleibtErhalten()
        {
            NcTestUmgebung.NeueEinstellungen();
            // The attachment lies directly in the temp directory, and after sending its content
            // must be unchanged.
            String lAnlage = Path.Combine(NcEnvironment.TempVerzeichnis, "export-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(lAnlage, "Export 4711");
            using (NcTestSmtpServer lServer = new NcTestSmtpServer())
            {
                NcEmail lEmail = new NcEmail(new NcEmailKonto()) { Betreff = "Export", AnlagenPacken = true };
                lEmail.Empfaenger.Add("kunde@test.example");
                lEmail.Anlagen.Add(lAnlage);

                lEmail.Senden();

                Assert.NotNull(lServer.NaechsteMail());
                Assert.Equal("Export 4711", File.ReadAllText(lAnlage));
            }
        }

        [Theory]
        [InlineData("", "kunde@test.example", "Belege", Texte.ID_98)]
        [InlineData("programm@test.example", null, "Belege", Texte.ID_99)]
        [InlineData("programm@test.example", "kunde@test.example", "", Texte.ID_100)]
        public void FehlenderAbsenderEmpfaengerOderBetreffWirdAbgelehnt(String pAbsender, String pEmpfaenger, String pBetreff, String pMeldung)
        {
            NcTestUmgebung.NeueEinstellungen();
            NcEmail lEmail = new NcEmail(new NcEmailKonto(pAbsender)) { Betreff = pBetreff };
            if (pEmpfaenger != null)
                lEmail.Empfaenger.Add(pEmpfaenger);

            NexWarnException lAblehnung = Assert.Throws<NexWarnException>(() => lEmail.Senden());

            // The message is ID_101, a colon and a space, then that row's reason.
            Assert.Equal(Texte.ID_101 + ": " + pMeldung, lAblehnung.Message);
        }
    }
}
