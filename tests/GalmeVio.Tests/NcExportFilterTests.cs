/*
 * Issue 10: die Exportansichten mit dem Stand-in-Modul (Quell- und Zielsystem) – Kunden, Kunden-
 * Update (auch automatisiert), Artikel und Artikel-Update, Aufträge und Auftrags-Update, Buchungen
 * mit Auftragszuordnung, Abbrechen; dazu Fehler in der Suche der Auftragsnummern und beim Abbrechen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.Filter.Automatisierung;
using GalmeVio.Framework.Filter.Export.Buchungen;
using GalmeVio.Framework.Filter.Import.Buchungen;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.Programmsteuerung;
using GalmeVio.StandInModul;
using GalmeVio.StandInModul.Quelle.Export;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Runs the export views of GalmeVio.StandInModul inside the full program. Starten copies a
    /// prepared settings file, points the source system at fixed data and the target at an empty
    /// folder, then starts and shows the main window. Tests click buttons by their text and wait
    /// for the status display to close. They then check grid contents, the log list and the record
    /// files written to the target. Another part swaps in a bookings controller whose fetch blocks
    /// or throws to test cancelling and error logging; the last test checks order number search.
    /// </summary>
    public class NcExportFilterTests
    {
        #region Hilfen
        /// <summary>
        /// Target folder set by Starten and read by Ziel; it lies beside the current test's
        /// settings file.
        /// </summary>
        private String mZiel;
        private NcHauptfenster mFenster;

        /// <summary>
        /// Startet das Programm mit den Vorgängen des Stand-in-Moduls und einem leeren Zielsystem.
        /// </summary>
        private void Starten(Action pVorStart = null)
        {
            String lDatei = NcTestUmgebung.NeueEinstellungen();
            Directory.CreateDirectory(Path.GetDirectoryName(lDatei));
            // The path climbs five levels from the output directory to the prepared settings;
            // File.Copy without overwrite throws if a file already sits at the new settings path.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/StandInModul/Einstellungen.xml"), lDatei);
            new NcInterfaceModule().Module = new List<String> { "GalmeVio.StandInModul.dll" };
            mZiel = Path.Combine(Path.GetDirectoryName(lDatei), "Ziel");
            new NcPropStandInSystem("Zielsystem").Ordner = mZiel;
            new NcPropStandInSystem("Quellsystem").Ordner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quelle", "Daten");
            // Runs after the settings are written but before NcProgramm.Initialisieren, so its
            // changes are in place at start.
            if (pVorStart != null)
                pVorStart();
            mFenster = NcProgramm.Initialisieren();
            mFenster.Show();
        }

        private static Control Ansicht(NeVorgangsArten pArt)
        {
            // Each process type must have exactly one main-menu entry; the view is that entry's
            // first child control.
            return ((Control)NcEnvironment.HauptMenue.GetHauptMenueEintraege(pArt).Single()).Controls[0];
        }

        private static DataGridView Grid(Control pAnsicht, String pName = "dgvDaten")
        {
            return (DataGridView)pAnsicht.Controls.Find(pName, true).Single();
        }

        private static List<String> Spalte(DataGridView pGrid, String pSpalte)
        {
            return pGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[pSpalte].Value)).ToList();
        }

        /// <summary>
        /// Klickt den Knopf mit dem Text und wartet, bis die Statusanzeige wieder zu ist.
        /// </summary>
        private static void Klicken(Control pAnsicht, String pText)
        {
            Knoepfe(pAnsicht).Single(k => k.Text == pText).PerformClick();
            // The click starts work that ends when the status display closes, so later checks see
            // finished results.
            Warten(() => !NcEnvironment.Design.StatusAnzeige.Offen);
        }

        private static IEnumerable<Button> Knoepfe(Control pControl)
        {
            // Depth first, listing the buttons inside a control before the control itself.
            return pControl.Controls.Cast<Control>().SelectMany(k => Knoepfe(k).Concat(k is Button ? new[] { (Button)k } : new Button[0]));
        }

        private static void Warten(Func<Boolean> pBedingung)
        {
            // DoEvents keeps the UI thread handling messages while polling; after 10 seconds
            // SpinUntil returns false and the assertion fails.
            Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return pBedingung(); }, 10000));
        }

        /// <summary>
        /// Die Sätze einer Datensatzdatei des Zielsystems.
        /// </summary>
        private String[] Ziel(String pArt)
        {
            String lPfad = Path.Combine(mZiel, pArt + ".txt");
            // The first line is a header and is skipped; a missing file counts as no records.
            return File.Exists(lPfad) ? File.ReadAllLines(lPfad).Skip(1).ToArray() : new String[0];
        }

        private String[] Log()
        {
            return ((ListView)mFenster.Logging.Control).Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
        }
        #endregion

        [Fact]
        public void KundenexportUebertraegtDieGewaehltenKunden()
        {
            Starten();
            Control lAnsicht = Ansicht(NeVorgangsArten.Kunde);

            Klicken(lAnsicht, "Kunden abrufen");
            DataGridView lGrid = Grid(lAnsicht);
            Assert.Equal(new[] { "Berger", "Ritter", "Dubois" }, Spalte(lGrid, "Kundenadresse Nachname"));
            // Deselecting the third customer leaves two of three to reach the target, each keyed
            // by e-mail in field 0.
            lGrid.Rows[2].Cells["Auswahl"].Value = false;
            Klicken(lAnsicht, "Kunden übertragen");

            Warten(() => Log().Contains("Es wurden 2 von 2 Datensätzen übertragen."));
            Assert.Equal(new[] { "anna.berger@example.org", "info@holzwerk.example" }, Ziel("Kunden").Select(s => s.Split(';')[0]));
        }

        [Fact]
        public void KundenupdateAktualisiertDieKundenDesZielsManuellUndAutomatisiert()
        {
            NiVorgang lUpdate = null;
            Starten(() =>
            {
                lUpdate = new NcVorgaenge().Vorgaenge.Single(v => v.VorgangsArt == NeVorgangsArten.UpdateKunde);
                // Enables automatic runs of the update process on schedule z10 and sets that
                // schedule to 5 minutes, all before start.
                new NcPropAutomatischerVorgang(lUpdate) { Aktiviert = true, ZeitplaeneIDs = new List<String> { "z10" } };
                new NcZeitplan("z10").IntervallMinuten = 5;
            });
            Directory.CreateDirectory(mZiel);
            // The target begins with Anna under an old surname; the manual update must yield three
            // rows with hers corrected.
            File.WriteAllLines(Path.Combine(mZiel, "Kunden.txt"), new[] { NcStandInSystem.Koepfe["Kunden"], "anna.berger@example.org;;Anna;Alt;;;;;" });
            Control lAnsicht = Ansicht(NeVorgangsArten.UpdateKunde);

            Klicken(lAnsicht, "Kunden abrufen");
            Klicken(lAnsicht, "Kunden aktualisieren");
            Warten(() => Ziel("Kunden").Length == 3);
            Assert.StartsWith("anna.berger@example.org;;Anna;Berger;", Ziel("Kunden")[0]);

            File.Delete(Path.Combine(mZiel, "Kunden.txt"));
            ((NcAutomatisierung)NcEnvironment.Automatisierung).AutomatisierungPruefen(DateTime.Now.AddMinutes(6));
            Warten(() => Ziel("Kunden").Length == 3);
        }

        [Fact]
        public void ArtikelexportZeigtVariantenUndUebertraegtArtikelUndUpdates()
        {
            Starten();
            Control lAnsicht = Ansicht(NeVorgangsArten.Artikel);

            Klicken(lAnsicht, "Artikel abrufen");
            Grid(lAnsicht).CurrentCell = Grid(lAnsicht).Rows[0].Cells["Artikel-Nr."];
            // Selecting the first article shows its variants in the sub grid.
            Assert.Equal(new[] { "A-1001-W" }, Spalte(Grid(lAnsicht, "dgvSubDaten"), "Artikel-Nr."));
            Klicken(lAnsicht, "Artikel übertragen");
            Warten(() => Ziel("Artikel").Length == 4);

            // Resets the target to one outdated A-1002 row; the update must correct its name and
            // end with four rows.
            File.WriteAllLines(Path.Combine(mZiel, "Artikel.txt"), new[] { NcStandInSystem.Koepfe["Artikel"], "A-1002;Tisch;0;0;0;" });
            Control lUpdate = Ansicht(NeVorgangsArten.UpdateArtikel);
            Klicken(lUpdate, "Artikel abrufen");
            Klicken(lUpdate, "Artikel übertragen");
            Warten(() => Ziel("Artikel").Length == 4 && Ziel("Artikel")[0].StartsWith("A-1002;Gartentisch Eiche;"));
        }

        [Fact]
        public void AuftragsexportZeigtPositionenUndUebertraegtAuftraegeUndUpdates()
        {
            Starten();
            Control lAnsicht = Ansicht(NeVorgangsArten.Bestellung);

            Klicken(lAnsicht, "Aufträge abrufen");
            Assert.Equal(new[] { "5001", "5002" }, Spalte(Grid(lAnsicht), "Auftrags-Nr."));
            Grid(lAnsicht).CurrentCell = Grid(lAnsicht).Rows[1].Cells["Auftrags-Nr."];
            Assert.Equal(new[] { "Gartentisch Eiche" }, Spalte(Grid(lAnsicht, "dgvSubDaten"), "Bezeichnung"));
            Klicken(lAnsicht, "Aufträge übertragen");
            Warten(() => Ziel("Bestellungen").Length == 2);

            File.WriteAllLines(Path.Combine(mZiel, "Bestellungen.txt"), new[] { NcStandInSystem.Koepfe["Bestellungen"], "5002;;" });
            Control lUpdate = Ansicht(NeVorgangsArten.BestellungUpdate);
            Klicken(lUpdate, "Aufträge abrufen");
            Klicken(lUpdate, "Aufträge übertragen");
            // Record layout: order number, customer e-mail, then article number times quantity.
            Warten(() => Ziel("Bestellungen").Contains("5002;info@holzwerk.example;A-1002*1"));
        }

        [Fact]
        public void BuchungenWerdenZugeordnetUndMitIhremAuftragUebertragen()
        {
            Starten();
            Directory.CreateDirectory(mZiel);
            // Orders 5001 and 5002 already exist in the target, so bookings can be matched to
            // them.
            File.WriteAllLines(Path.Combine(mZiel, "Bestellungen.txt"), new[] { NcStandInSystem.Koepfe["Bestellungen"], "5001;;", "5002;;" });
            Control lAnsicht = Ansicht(NeVorgangsArten.AuftragBeleg);

            Klicken(lAnsicht, "Buchungen abrufen");
            Assert.Equal(2, Grid(lAnsicht).RowCount);
            Grid(lAnsicht).Rows[0].Cells["Auswahl"].Value = false;
            // Only selected rows are matched: row 0, deselected above, keeps an empty number, and
            // matching neither transfers nor changes selection.
            Klicken(lAnsicht, "Aufträge zuordnen");
            Assert.Equal(new[] { "", "5002" }, Spalte(Grid(lAnsicht), "Auftrags-Nr."));
            Assert.Equal(new[] { "False", "True" }, Spalte(Grid(lAnsicht), "Auswahl"));
            Assert.Empty(Ziel("Buchungen"));
            // Clearing the match empties every number but keeps the selection.
            Klicken(lAnsicht, "Zuordnung aufheben");
            Assert.All(Spalte(Grid(lAnsicht), "Auftrags-Nr."), n => Assert.Equal("", n));
            Assert.Equal(new[] { "False", "True" }, Spalte(Grid(lAnsicht), "Auswahl"));
            Klicken(lAnsicht, "Aufträge zuordnen");
            Klicken(lAnsicht, "Buchungen übertragen");

            Warten(() => Log().Contains("1 von 1 Buchungen wurden importiert."));
            // Only the selected booking is transferred, with its order number in field 1.
            Assert.Equal(new[] { "5002" }, Ziel("Buchungen").Select(s => s.Split(';')[1]));
        }

        /// <summary>
        /// Ein Buchungsexport, dessen Abruf im Quellsystem pAbruf ausführt.
        /// </summary>
        private class NcTestBuchungenModel : NcQuelleBuchungenModel
        {
            private readonly Action mAbruf;
            public NcTestBuchungenModel(NiVorgang pVorgang, GalmeVio.Filter.NiFilterItem pExportFilter, Action pAbruf) : base(pVorgang, pExportFilter, null, false) { mAbruf = pAbruf; }
            /// <summary>
            /// Runs the given action instead of reading bookings, so a test can block or throw
            /// inside the fetch.
            /// </summary>
            public override void BuchungenAbrufen(IDictionary<String, String> pFilterwerte) { mAbruf(); }
        }

        private class NcTestBuchungen : NcExportFilterBuchungenController
        {
            private readonly Action mAbruf;
            public Boolean Beendet;
            public NcTestBuchungen(NiVorgang pVorgang, Action pAbruf) : base(pVorgang, false) { mAbruf = pAbruf; VorgangBeendetEvent += v => Beendet = true; }
            public override String FilterSystem { get { return "Test"; } }
            public override void Initialisierung()
            {
                // The view is built from the model, so Model is assigned first; both exist before
                // base.Initialisierung runs.
                Model = new NcTestBuchungenModel(Vorgang, this, mAbruf);
                View = new NcExportFilterBuchungsZuordnungView((NcExportFilterBuchungenModel)Model);
                base.Initialisierung();
            }
        }

        /// <summary>
        /// Ersetzt den Buchungsexport im Hauptmenü durch einen mit pAbruf und klickt Buchungen abrufen.
        /// </summary>
        private NcTestBuchungen BuchungenAbrufen(Action pAbruf)
        {
            Starten();
            NiVorgang lVorgang = NcEnvironment.HauptMenue.GetHauptMenueEintraege(NeVorgangsArten.AuftragBeleg).Single().Vorgang;
            // The original bookings process leaves the main menu before the test controller takes
            // over the same process.
            NcEnvironment.HauptMenue.RemoveVorgang(lVorgang);
            NcTestBuchungen lController = new NcTestBuchungen(lVorgang, pAbruf);
            lController.ImportFilterSetzen(new GalmeVio.StandInModul.Ziel.NcZielImportFilter((GalmeVio.StandInModul.Ziel.NcZielSystem)lVorgang.ImportInterfaceItem, lVorgang, lController));
            // Clicked directly, not through Klicken, because the fetch may never end and waiting
            // for the status display would time out.
            Knoepfe(Ansicht(NeVorgangsArten.AuftragBeleg)).Single(k => k.Text == "Buchungen abrufen").PerformClick();
            return lController;
        }

        [Fact]
        public void AbbrechenBeendetDenWartendenAbrufUndDieStatusanzeige()
        {
            NcTestBuchungen lController = BuchungenAbrufen(() => Thread.Sleep(Timeout.Infinite));
            // Waits until the fetch thread sleeps in the action and the status display is open, so
            // cancelling hits a running fetch.
            Warten(() => lController.VorgangAlt.ThreadState == ThreadState.WaitSleepJoin && NcEnvironment.Design.StatusAnzeige.Offen);

            NcEnvironment.Design.StatusAnzeige.Abbrechen();

            // Cancelling must end the thread, raise the end event and close the status display.
            Warten(() => !lController.VorgangAlt.IsAlive && lController.Beendet);
            Assert.False(NcEnvironment.Design.StatusAnzeige.Offen);
        }

        [Fact]
        public void FehlerImAbrufWirdGeloggtStattDasProgrammZuBeenden()
        {
            // An exception in the fetch thread must end the process and show up in the log.
            NcTestBuchungen lController = BuchungenAbrufen(() => { throw new IOException("Quellsystem nicht erreichbar"); });

            Warten(() => lController.Beendet && !NcEnvironment.Design.StatusAnzeige.Offen);
            Assert.Contains("Quellsystem nicht erreichbar", Log());
        }

        /// <summary>
        /// Die Suche der Auftragsnummern eines Importfilters für Buchungen.
        /// </summary>
        private class NcSuche : NcBuchungenImportFilterModel
        {
            public NcSuche() : base(null, null, null) { }
            /// <summary>
            /// Exposes the protected order number search for one purpose text; the other overrides
            /// do nothing.
            /// </summary>
            public IList<String> Suchen(String pVerwendungszweck) { return IdentifikationsNrErmitteln(new GalmeVio.Filter.Buchungen.NcToBuchung { Verwendungszweck = pVerwendungszweck }, false, true, true, false, null); }
            public override IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, Boolean pNurKomplettImportieren) { return null; }
            public override void AuftragAutomatischZuordnen(NiToBuchung pBuchung) { }
            public override void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchung, Control pParentControl) { }
            public override Boolean BuchungBereitsGebucht(NiToBuchung pBuchung) { return false; }
            public override void TkPropErstellen(ref NiTkProp pTkProp) { }
        }

        [Fact]
        public void AuftragsnummernOhneDatumsteileUndOhneBloßeBindestriche()
        {
            // Date parts such as 10.05.2024 are not taken as numbers, so only 4711 remains.
            Assert.Equal(new[] { "4711" }, new NcSuche().Suchen("Auftrag 4711 vom 10.05.2024 und 20.11.2023"));
            // 4711-22 yields both parts and then the whole, while lone hyphens and the trailing
            // one of Rest- yield nothing.
            Assert.Equal(new[] { "4711", "22", "4711-22" }, new NcSuche().Suchen("Auftrag - 4711-22 -- Rest-"));
        }
    }
}
