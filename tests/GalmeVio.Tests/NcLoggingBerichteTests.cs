/*
 * Issue 4: Loggingberichte anlegen, ändern und löschen; Einträge aktiver Level gehen per E-Mail an
 * den Empfänger.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator;
using GalmeVio.Framework.Uebersetzungen;
using TabControl = LidorSystems.IntegralUI.Containers.TabControl;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcLoggingBerichteTests
    {
        /// <summary>
        /// Startet das Programm und öffnet im Hauptmenü die Konfiguration mit der Seite Loggingberichte.
        /// </summary>
        private static NcLoggingKonfiguratorView Seite()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            lFenster.Show();
            // The first control of the main window's tab menu is cast to the tab control, and its
            // Konfiguration page is selected before the tree is looked up.
            TabControl lMenue = (TabControl)lFenster.TabMenue.Controls[0];
            lMenue.SelectedPage = lMenue.Pages["Konfiguration"];
            TreeView lSeiten = (TreeView)NcEnvironment.Konfiguration.Controls["tvSeiten"];
            lSeiten.SelectedNode = lSeiten.Nodes["Programm"].Nodes["Loggingberichte"];
            // The view is taken from the selected node's Tag, so the test works on the object
            // bound to that tree node.
            return (NcLoggingKonfiguratorView)lSeiten.SelectedNode.Tag;
        }

        private static void LevelWaehlen(NcLoggingKonfiguratorView pSeite, NeLoggingLevel pLevel)
        {
            // IndexOf returns -1 for a level that is not in the list, and SetItemChecked then
            // throws.
            pSeite.clbLevel.SetItemChecked(pSeite.clbLevel.Items.IndexOf(pLevel), true);
        }

        [Fact]
        public void BerichtAnlegenAendernLoeschenUndEintraegeAktiverLevelPerEmail()
        {
            NcLoggingKonfiguratorView lSeite = Seite();
            using (NcTestSmtpServer lServer = new NcTestSmtpServer())
            {
                lSeite.txtName.Text = "Admin";
                lSeite.txtAbsender.Text = "galmevio@test.example";
                lSeite.txtEmpfaenger.Text = "admin@test.example";
                // Warnung is checked before the report is created and Fehler before it is changed,
                // so the saved report ends up with both levels.
                LevelWaehlen(lSeite, NeLoggingLevel.Warnung);
                lSeite.btnNeu.PerformClick();
                LevelWaehlen(lSeite, NeLoggingLevel.Fehler);
                lSeite.btnAendern.PerformClick();

                // Info is not an active level, so only the Error entry may send a mail; the
                // one-second wait below confirms that no second mail arrives.
                NcEnvironment.Log.Info(false, "Abgleich gestartet");
                NcEnvironment.Log.Error(false, "Shop nicht erreichbar");

                String lMail = lServer.NaechsteMail();
                Assert.Contains("To: admin@test.example", lMail);
                Assert.Contains("Subject: Loggingbericht Admin: Fehler", lMail);
                Assert.Contains("Shop nicht erreichbar", lMail);
                Assert.Null(lServer.NaechsteMail(1000));
                // A fresh model reads the reports back, so this checks what was stored, and Single
                // requires exactly one.
                NiLoggingBericht lGespeichert = new NcLogginglKonfiguratorModel().LoggingBerichte.Single();
                lGespeichert.LoggingBerichtDeregistrieren();
                // The stored order is Fehler then Warnung, not the order in which the boxes were
                // checked.
                Assert.Equal(new[] { NeLoggingLevel.Fehler, NeLoggingLevel.Warnung }, lGespeichert.AktiveLogLevel.ToArray());

                lSeite.lstBerichte.SelectedIndex = 0;
                lSeite.btnLoeschen.PerformClick();
                // After the deletion an Error entry must produce no mail, and neither the page
                // list nor a fresh model may still hold the report.
                NcEnvironment.Log.Error(false, "nach dem Löschen");

                Assert.Empty(lSeite.lstBerichte.Items);
                Assert.Empty(new NcLogginglKonfiguratorModel().LoggingBerichte);
                Assert.Null(lServer.NaechsteMail(1000));
            }
            lSeite.FindForm().Dispose();
        }

        [Fact]
        public void DoppelterNameWirdMitID289Abgelehnt()
        {
            NcTestUmgebung.Starten();
            NcLogginglKonfiguratorModel lModel = new NcLogginglKonfiguratorModel();
            lModel.NeuerLoggingBerichtEventHandler(new NcLoggingBericht { Name = "Admin" });

            NexException lAblehnung = Assert.Throws<NexException>(() => lModel.NeuerLoggingBerichtEventHandler(new NcLoggingBericht { Name = "Admin" }));

            // The rejection message is Texte.ID_289 formatted with the duplicate name, and the
            // first report stays the only one.
            Assert.Equal(String.Format(Texte.ID_289, "Admin"), lAblehnung.Message);
            Assert.Single(lModel.LoggingBerichte);
        }

        [Fact]
        public void LoeschenEinesNichtGespeichertenNamensBleibtOhneFolgen()
        {
            NcTestUmgebung.Starten();
            NcLogginglKonfiguratorModel lModel = new NcLogginglKonfiguratorModel();
            lModel.NeuerLoggingBerichtEventHandler(new NcLoggingBericht { Name = "Admin" });

            // Deleting a name that was never stored neither throws nor removes the existing
            // report.
            lModel.LoggingBerichtLoeschenEventHandler(new NcLoggingBericht { Name = "Unbekannt" });

            Assert.Equal("Admin", lModel.LoggingBerichte.Single().Name);
        }
    }
}
