/*
 * Issue 4: Logging (Logdatei und Logging-Bereich) und der Fehler-Trace-Aspekt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Diagnose.Attribute;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI;
using PostSharp.Laos;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcLoggingTests
    {
        private static String Logdatei()
        {
            // FileShare.ReadWrite lets the file be opened while the logger still holds it open for
            // writing; a narrower share mode could make the open fail.
            using (FileStream lDatei = new FileStream(Path.Combine(NcEnvironment.LogVerzeichnis, "Logdatei.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(lDatei).ReadToEnd();
        }

        private static String[] Anzeige(NcHauptfenster pFenster)
        {
            // Each row becomes "level: message", built from sub-items 1 and 3, which matches the
            // strings the tests compare.
            return ((ListView)pFenster.Logging.Control).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ": " + i.SubItems[3].Text).ToArray();
        }

        [Fact]
        public void JedesLevelLandetInLogdateiUndLoggingBereich()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();

            // The argument is inserted into the format, giving "Verbindung Shop geöffnet".
            NcEnvironment.Log.Debug(false, "Verbindung {0} geöffnet", "Shop");
            // The cast to Object picks the overload that takes a message object rather than a
            // format string.
            NcEnvironment.Log.Info(true, (Object)"Automatischer Abgleich gestartet");
            NcEnvironment.Log.Warn(false, "Artikel ohne Preis");
            NcEnvironment.Log.Error(new Exception("Zeitüberschreitung"), false, "Abruf fehlgeschlagen");
            NcEnvironment.Log.Fatal(true, "Datenbank nicht erreichbar");

            // The newest entry comes first, and levels appear under their display names, for
            // example Fatal as SchwerwiegenderFehler and Error as Fehler.
            Assert.Equal(new[] { "SchwerwiegenderFehler: Datenbank nicht erreichbar", "Fehler: Abruf fehlgeschlagen", "Warnung: Artikel ohne Preis",
                                 "Information: Automatischer Abgleich gestartet", "Debug: Verbindung Shop geöffnet" }, Anzeige(lFenster));
            String lLogdatei = Logdatei();
            Assert.Contains("Verbindung Shop geöffnet", lLogdatei);
            Assert.Contains("logger=\"OscWareAutomatisierungsLog\" timestamp", lLogdatei);
            // The exception text reaches the log file, although the display shows only the
            // message.
            Assert.Contains("Zeitüberschreitung", lLogdatei);
        }

        [Fact]
        public void DebugEintraegeNurMitDemRechtService()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            // With the right Service inactive, the Debug entry is left out of the display and of
            // LoggingEintraege but is still written to the log file.
            NcEnvironment.Rechteverwaltung.Rechte = new System.Collections.Generic.Dictionary<String, NeRechteStatus> { { "Service", NeRechteStatus.Inaktiv } };

            NcEnvironment.Log.Debug(false, "nur für den Service");
            NcEnvironment.Log.Info(false, "für alle");

            Assert.Equal(new[] { "Information: für alle" }, Anzeige(lFenster));
            Assert.Equal(new[] { "für alle" }, NcEnvironment.Log.LoggingEintraege.Select(e => e.Nachricht));
            Assert.Contains("nur für den Service", Logdatei());
        }

        [Fact]
        public void EintraegeAusAnderemThreadErscheinenImLoggingBereich()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            // Show gives the window its handle before the worker thread logs.
            lFenster.Show();

            System.Threading.Thread lThread = new System.Threading.Thread(() => NcEnvironment.Log.Warn(false, "aus dem Hintergrund"));
            lThread.Start();
            lThread.Join();
            // Join waits for the worker, then DoEvents lets the UI thread process pending
            // messages, so an entry handed over from the worker reaches the list before it is
            // read.
            Application.DoEvents();

            Assert.Equal(new[] { "Warnung: aus dem Hintergrund" }, Anzeige(lFenster));
            lFenster.Dispose();
        }

        [Fact]
        public void MeldungMitKlammernAlsFormatLoestKeineAusnahmeAus()
        {
            NcTestUmgebung.Starten();
            Exception lFehler = new FormatException("Ungültiges JSON: {\"preis\": }");

            // The message with braces is passed where a format could go. If it were treated as a
            // format, String.Format would throw FormatException, so it must be stored unchanged.
            NcEnvironment.Log.Error(lFehler, false, lFehler.Message);

            Assert.Equal(lFehler.Message, NcEnvironment.Log.LoggingEintraege.Single().Nachricht);
        }

        [Fact]
        public void ErrorTraceLoggtKlasseMethodeMeldungenUndStacktraceUndLaesstDieAusnahmeWeiter()
        {
            NcTestUmgebung.Starten();
            Exception lFehler;
            // Throwing and catching fills StackTrace, which stays null on an exception that was
            // only constructed.
            try
            {
                throw new InvalidOperationException("Antwort leer", new IOException("Verbindung getrennt"));
            }
            catch (Exception ex)
            {
                lFehler = ex;
            }
            // The args are built by hand, and MethodBase.GetCurrentMethod makes the logged class
            // and method this test.
            MethodExecutionEventArgs lArgs = new MethodExecutionEventArgs { Method = MethodBase.GetCurrentMethod(), Exception = lFehler };

            new NcErrorTraceAttribute().OnException(lArgs);

            // RethrowException means the aspect logs the error and lets the exception go on.
            Assert.Equal(FlowBehavior.RethrowException, lArgs.FlowBehavior);
            String lNachricht = NcEnvironment.Log.LoggingEintraege.Single().Nachricht;
            Assert.Contains("Klasse/Methode: NcLoggingTests/ErrorTraceLoggtKlasseMethodeMeldungenUndStacktraceUndLaesstDieAusnahmeWeiter", lNachricht);
            // Expected layout: "Fehler: " with the outer message, a blank line, the inner message
            // after two tabs, then a tab, the "----Stacktrace----" marker and the stack trace.
            Assert.Contains("Fehler: Antwort leer\r\n\r\n\t\tVerbindung getrennt\r\n\t----Stacktrace----\r\n" + lFehler.StackTrace, lNachricht);
        }
    }
}
