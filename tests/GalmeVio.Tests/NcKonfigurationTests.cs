/*
 * Issue 5: die Seite Konfiguration des Hauptmenüs mit den Einstellungsseiten Verbindung und
 * Währungen (Aufgaben 1 bis 3) und der Texteditor des Zuweisungsgrids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Steuerelemente.ValidierungsItems;
using TabControl = LidorSystems.IntegralUI.Containers.TabControl;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Tests the Konfiguration page: KonfigurationZeigen keeps the started window in mFenster,
    /// selects that tab, and NcEnvironment.Konfiguration is then searched for controls by name.
    /// Pages change through the tvSeiten tree under its "Programm" node; leaving a changed page
    /// raises a save question that Antworten answers from a timer, and results are read back from
    /// ProgrammEinstellungen and NcWaehrungsHelper. The last test opens the text dialog of
    /// NcZuweisungsGrid and checks that cancelling keeps the value while OK stores it.
    /// </summary>
    public class NcKonfigurationTests
    {
        private NcHauptfenster mFenster;

        /// <summary>
        /// Startet das Programm, zeigt das Hauptfenster und darin die Seite Konfiguration.
        /// </summary>
        private NcKonfiguration KonfigurationZeigen()
        {
            mFenster = NcTestUmgebung.Starten();
            mFenster.Show();
            // The tab is selected after Show, so the page is created on a window that is already
            // shown.
            Reiter("Konfiguration");
            return NcEnvironment.Konfiguration;
        }

        private void Reiter(String pKey)
        {
            TabControl lTabControl = (TabControl)mFenster.TabMenue.Controls[0];
            lTabControl.SelectedPage = lTabControl.Pages[pKey];
        }

        private static T Steuerelement<T>(Control pIn, String pName) where T : Control
        {
            // Find searches the whole subtree, and Single fails the lookup if the name occurs zero
            // times or more than once.
            return (T)pIn.Controls.Find(pName, true).Single();
        }

        private static void SeiteWaehlen(NcKonfiguration pKonfiguration, String pName)
        {
            TreeView lBaum = Steuerelement<TreeView>(pKonfiguration, "tvSeiten");
            // Only pages under the "Programm" node can be chosen, and nodes are looked up by their
            // key.
            lBaum.SelectedNode = lBaum.Nodes["Programm"].Nodes[pName];
        }

        private static String GewaehlteSeite(NcKonfiguration pKonfiguration)
        {
            return Steuerelement<TreeView>(pKonfiguration, "tvSeiten").SelectedNode.Text;
        }

        /// <summary>
        /// Beantwortet das nächste modale Fenster (die Frage nach dem Speichern) mit pAntwort.
        /// </summary>
        internal static void Antworten(Action<Form> pAntwort)
        {
            // A modal dialog blocks the calling code, so the answer comes from a Windows Forms
            // timer whose ticks run in the dialog's message loop; every 50 ms it looks for a
            // visible modal form and disposes itself before answering, so it answers once.
            Timer lTimer = new Timer { Interval = 50 };
            lTimer.Tick += (s, e) =>
            {
                Form lFenster = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (lFenster == null)
                    return;
                lTimer.Dispose();
                pAntwort(lFenster);
            };
            lTimer.Start();
        }

        private static void Antworten(DialogResult pAntwort)
        {
            // Setting DialogResult on a modal form closes it with that result.
            Antworten(f => f.DialogResult = pAntwort);
        }

        [Fact]
        public void VerbindungsTimeoutWirdGespeichertUndGilt()
        {
            NcKonfiguration lKonfiguration = KonfigurationZeigen();
            // Verbindung is expected to be the page selected first.
            Assert.Equal("Verbindung", GewaehlteSeite(lKonfiguration));

            Steuerelement<MaskedTextBox>(lKonfiguration, "mtxtTimeoutSekunden").Text = "45";
            Steuerelement<Button>(lKonfiguration, "btnSpeichern").PerformClick();

            // The text "45" becomes the integer 45 only after saving.
            Assert.Equal(45, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
        }

        [Fact]
        public void ManuellerWaehrungskursAusDemGridGiltNachDemSpeichern()
        {
            KonfigurationZeigen();
            // Turns off the daily exchange-rate lookup, so the manual rate from the grid is the
            // one that counts.
            new NcPropEinstellungen().WaehrungskurseTagesaktuellBestimmen = false;
            NcKonfiguration lKonfiguration = NcEnvironment.Konfiguration;
            SeiteWaehlen(lKonfiguration, "Währungen");
            DataGridView lGrid = Steuerelement<DataGridView>(lKonfiguration, "zgWaehrungskurse");
            Assert.True(lGrid.Visible);
            // Row 0 is GBP->EUR; 0.8512 typed into its rate cell and saved by answering Yes when
            // leaving the page must be what the helper returns for "GBP".
            Assert.Equal("GBP->EUR", lGrid["Name", 0].Value);

            lGrid["Waehrungskurs", 0].Value = 0.8512;
            // The answer is scheduled before SeiteWaehlen because selecting the node raises the
            // question and blocks until it is answered.
            Antworten(DialogResult.Yes);
            SeiteWaehlen(lKonfiguration, "Verbindung");

            Assert.Equal(0.8512, NcWaehrungsHelper.EuroUmrechznungsfaktorErmitteln("GBP"));
        }

        [Fact]
        public void GeaenderteSeiteFragtVorDemVerlassen()
        {
            NcKonfiguration lKonfiguration = KonfigurationZeigen();
            MaskedTextBox lTimeout = Steuerelement<MaskedTextBox>(lKonfiguration, "mtxtTimeoutSekunden");

            lTimeout.Text = "50";
            Antworten(DialogResult.Cancel);
            SeiteWaehlen(lKonfiguration, "Währungen");
            // Cancel keeps the tree on Verbindung and leaves the edited value in place.
            Assert.Equal("Verbindung", GewaehlteSeite(lKonfiguration));

            Antworten(DialogResult.No);
            SeiteWaehlen(lKonfiguration, "Währungen");
            Assert.Equal("Währungen", GewaehlteSeite(lKonfiguration));
            // No leaves the page without saving, so the timeout keeps its starting value of 30.
            Assert.Equal(30, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);

            SeiteWaehlen(lKonfiguration, "Verbindung");
            // Returning to Verbindung reloads the stored value, so the box shows 30 instead of the
            // discarded 50.
            Assert.Equal("30", lTimeout.Text);
            lTimeout.Text = "50";
            Antworten(DialogResult.Yes);
            Reiter("Apps");
            // Leaving through the main tab also asks, and Yes saves the 50.
            Assert.Equal(50, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
        }

        [Fact]
        public void NachAbbrechenUndSpeichernFragtEineWeitereAenderungWieder()
        {
            NcKonfiguration lKonfiguration = KonfigurationZeigen();
            MaskedTextBox lTimeout = Steuerelement<MaskedTextBox>(lKonfiguration, "mtxtTimeoutSekunden");
            lTimeout.Text = "50";
            Antworten(DialogResult.Cancel);
            SeiteWaehlen(lKonfiguration, "Währungen");
            // Saving after a cancelled question clears the changed state; the next edit to "55"
            // must still raise the question, and Yes saves it and lets the switch happen.
            Steuerelement<Button>(lKonfiguration, "btnSpeichern").PerformClick();

            lTimeout.Text = "55";
            Antworten(DialogResult.Yes);
            SeiteWaehlen(lKonfiguration, "Währungen");

            Assert.Equal("Währungen", GewaehlteSeite(lKonfiguration));
            Assert.Equal(55, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
        }

        [Fact]
        public void LeererTimeoutWirdGeloggtUndNichtGespeichert()
        {
            NcKonfiguration lKonfiguration = KonfigurationZeigen();

            // An empty timeout is not stored: the value stays at its starting 30 and the log gets
            // an entry containing "Fehler beim Speichern der Einstellungen".
            Steuerelement<MaskedTextBox>(lKonfiguration, "mtxtTimeoutSekunden").Text = "";
            Steuerelement<Button>(lKonfiguration, "btnSpeichern").PerformClick();

            Assert.Equal(30, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
            Assert.Contains(NcEnvironment.Log.LoggingEintraege, e => e.Nachricht.Contains("Fehler beim Speichern der Einstellungen"));
        }

        [Fact]
        public void TextImGridWirdImDialogBearbeitet()
        {
            NcTestUmgebung.Starten();
            NcZuweisungsItem lItem = new NcZuweisungsItem { EditArt = NeEditArt.Text, Value = "alt" };
            NcZuweisungsGrid lGrid = new NcZuweisungsGrid();
            // The grid lives in a shown form so that a cell edit can start.
            new Form { Controls = { lGrid } }.Show();
            lGrid.SetZuweisungen(new List<Object> { new NcWaehrungenZuweisung { Name = "GBP->EUR", Waehrungskurs = lItem } });
            int lGeaendert = 0;
            // Counts TextChanged raised by the grid; only the confirmed edit should raise it,
            // once.
            lGrid.TextChanged += (s, e) => lGeaendert++;
            lGrid.CurrentCell = lGrid["Waehrungskurs", 0];

            // For a Text cell BeginEdit opens a dialog; this first answer types "verworfen" and
            // cancels, so the item must keep "alt".
            Antworten(f => { f.Controls.Find("txtText", true)[0].Text = "verworfen"; ((Button)f.Controls.Find("btnAbbrechen", true)[0]).PerformClick(); });
            lGrid.BeginEdit(false);
            Assert.Equal("alt", lItem.Value);

            Antworten(f => { f.Controls.Find("txtText", true)[0].Text = "neu"; ((Button)f.Controls.Find("btnOk", true)[0]).PerformClick(); });
            lGrid.BeginEdit(false);
            Assert.Equal("neu", lItem.Value);
            Assert.Equal(1, lGeaendert);
        }
    }
}
