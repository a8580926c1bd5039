/*
 * Issue 9: Vorgänge des Stand-in-Moduls im Hauptmenü, Entfernen eines InterfaceItems,
 * Automatisierung nach Zeitplan, Assistenten; Fehlerfälle beim Laden der Module.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Automatisierung;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.RechteVerwaltung;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.Programmsteuerung;
using GalmeVio.StandInModul;
using GalmeVio.StandInModul.Quelle;
using GalmeVio.StandInModul.Ziel;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcVorgaengeTests
    {
        /// <summary>
        /// The six kinds expected from NcVorgaenge. The first test makes AuftragBeleg inactive, so
        /// that kind is checked separately.
        /// </summary>
        private static readonly NeVorgangsArten[] mArten = { NeVorgangsArten.Kunde, NeVorgangsArten.UpdateKunde, NeVorgangsArten.Artikel,
            NeVorgangsArten.UpdateArtikel, NeVorgangsArten.Bestellung, NeVorgangsArten.BestellungUpdate };

        /// <summary>
        /// Startet das Programm mit den Einstellungen, die das Stand-in-Modul mitliefert (Modul aus
        /// dem Testordner); pVorStart ergänzt die Einstellungen vor dem Start.
        /// </summary>
        private static NcHauptfenster ModulStarten(Action pVorStart = null)
        {
            // NeueEinstellungen only sets the path, so the folder is created before the module's
            // settings file is copied in. That file is found relative to the test output folder.
            String lDatei = NcTestUmgebung.NeueEinstellungen();
            Directory.CreateDirectory(Path.GetDirectoryName(lDatei));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/StandInModul/Einstellungen.xml"), lDatei);
            // These objects are created only for their setters, which write into the settings just
            // copied. The target folder lies under this test's temp folder, so files of earlier
            // tests cannot interfere.
            new NcInterfaceModule().Module = new List<String> { "GalmeVio.StandInModul.dll" };
            new NcPropStandInSystem("Zielsystem").Ordner = Path.Combine(Path.GetDirectoryName(lDatei), "Ziel");
            // Runs after the copy and before Initialisieren, so its settings are what the program
            // reads at start.
            if (pVorStart != null)
                pVorStart();
            NcHauptfenster lFenster = NcProgramm.Initialisieren();
            lFenster.Show();
            return lFenster;
        }

        private static DataGridView AutomatisierungsListe()
        {
            // The automation object is cast to Control and its child grid is looked up by the name
            // dgvVorgaenge.
            return (DataGridView)((Control)NcEnvironment.Automatisierung).Controls["dgvVorgaenge"];
        }

        [Fact]
        public void ModulBringtJedenVorgangAlsEintragSeinerSeiteAusserOhneAktivesRecht()
        {
            // With the right "Quellsystem.AuftragBeleg" inactive, AuftragBeleg must have no menu
            // entry. Each other kind must have exactly one entry named like its stored process,
            // and the automation list holds six rows.
            ModulStarten(() => new NcRechteverwaltung().Rechte = new Dictionary<String, NeRechteStatus> { { "Quellsystem.AuftragBeleg", NeRechteStatus.Inaktiv } });

            foreach (NeVorgangsArten lArt in mArten)
                Assert.Equal(new NcVorgaenge().Vorgaenge.Single(v => v.VorgangsArt == lArt).Bezeichnung, NcEnvironment.HauptMenue.GetHauptMenueEintraege(lArt).Single().Vorgang.Bezeichnung);
            Assert.Empty(NcEnvironment.HauptMenue.GetHauptMenueEintraege(NeVorgangsArten.AuftragBeleg));
            Assert.Equal(6, AutomatisierungsListe().Rows.Count);
        }

        [Fact]
        public void EntferntesInterfaceItemVerlaesstHauptmenueUndAutomatisierung()
        {
            ModulStarten();

            // Removing the target system must empty the main menu and the automation list, and
            // must leave the source system without active processes.
            NcEnvironment.InterfaceItems.Remove(NcEnvironment.InterfaceItems.OfType<NcZielSystem>().Single());

            Assert.Empty(NcEnvironment.HauptMenue.GetHauptMenueEintraege());
            Assert.Equal(0, AutomatisierungsListe().Rows.Count);
            Assert.Empty(NcEnvironment.InterfaceItems.OfType<NcQuellSystem>().Single().FilterItemGroup.AktiveVorgaenge);
        }

        [Fact]
        public void AktivierterVorgangLaeuftNachZeitplanUndZeigtSeinenStatus()
        {
            // Assigned inside the callback, before the start, and used afterwards to find the row.
            NiVorgang lKunden = null;
            ModulStarten(() =>
            {
                lKunden = new NcVorgaenge().Vorgaenge.Single(v => v.VorgangsArt == NeVorgangsArten.Kunde);
                // Enables automation for the customer process with schedule z1, which repeats
                // every 5 minutes.
                new NcPropAutomatischerVorgang(lKunden) { Aktiviert = true, ZeitplaeneIDs = new List<String> { "z1" } };
                new NcZeitplan("z1").IntervallMinuten = 5;
            });
            NcAutomatisierung lAutomatisierung = (NcAutomatisierung)NcEnvironment.Automatisierung;
            // Column 1 holds the process name, column 2 the status and column 0 the enabled flag.
            DataGridViewRow lZeile = AutomatisierungsListe().Rows.Cast<DataGridViewRow>().Single(r => (String)r.Cells[1].Value == lKunden.Bezeichnung);

            // A check one minute ahead is expected to leave the row at Beendet and enabled.
            lAutomatisierung.AutomatisierungPruefen(DateTime.Now.AddMinutes(1));
            Assert.Equal(NeAutomatisierungsStatus.Beendet, lZeile.Cells[2].Value);
            Assert.True((Boolean)lZeile.Cells[0].Value);

            // Six minutes ahead is past the 5-minute interval, so the process is expected to run
            // and write Kunden.txt.
            lAutomatisierung.AutomatisierungPruefen(DateTime.Now.AddMinutes(6));
            String lKundenDatei = Path.Combine(new NcPropStandInSystem("Zielsystem").Ordner, "Kunden.txt");
            // No message loop runs, so DoEvents lets queued UI updates reach the row while the
            // test waits up to 10 s. Four lines are then expected in the file.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => { Application.DoEvents(); return NeAutomatisierungsStatus.Beendet.Equals(lZeile.Cells[2].Value) && File.Exists(lKundenDatei); }, 10000));
            Assert.Equal(4, File.ReadAllLines(lKundenDatei).Length);
        }

        [Fact]
        public void AssistentenZeigenIhreSchritteMitWeiterZurueckUndErmittelnDenGesamtstatus()
        {
            ModulStarten();
            NcQuellFilterItemGroup lGruppe = NcEnvironment.InterfaceItems.OfType<NcQuellSystem>().Single().FilterItemGroup;
            // Adds a second general setting, so the group's wizard has two steps: source folder
            // and target folder.
            lGruppe.AllgemeineEinstellungen.Add("Ordner des Zielsystems", v => new NcOrdnerEinstellung(NcEnvironment.InterfaceItems.OfType<NcZielSystem>().Single()));
            String lNeuerOrdner = Path.Combine(Path.GetTempPath(), "GalmeVioTest-" + Guid.NewGuid().ToString("N"));
            List<String> lSchritte = new List<String>();
            // The WinForms timer ticks on the UI thread inside the modal loop of ShowDialog. It
            // stops itself first so it acts only once.
            Timer lBedienung = new Timer { Interval = 200 };
            lBedienung.Tick += (s, e) =>
            {
                lBedienung.Stop();
                // The last open form is taken as the wizard.
                Form lAssistent = Application.OpenForms.Cast<Form>().Last();
                ListBox lListe = AlleSteuerelemente(lAssistent).OfType<ListBox>().Single();
                lSchritte.Add((String)lListe.SelectedItem);
                AlleKnoepfe(lAssistent).Single(b => b.Text == "Weiter >").PerformClick();
                lSchritte.Add((String)lListe.SelectedItem);
                // The folder is entered on the second step before going back. Fertigstellen is
                // expected to save it even though the wizard then stands on the first step.
                lAssistent.Controls.Find("txtOrdner", true).Single().Text = lNeuerOrdner;
                AlleKnoepfe(lAssistent).Single(b => b.Text == "< Zurück").PerformClick();
                lSchritte.Add((String)lListe.SelectedItem);
                AlleKnoepfe(lAssistent).Single(b => b.Text == "Fertigstellen").PerformClick();
            };
            lBedienung.Start();

            Assert.Equal(NeWizardErgebnis.Fertiggestellt, lGruppe.Wizard.ShowDialog());
            Assert.Equal(new[] { "Ordner des Quellsystems", "Ordner des Zielsystems", "Ordner des Quellsystems" }, lSchritte);
            Assert.Equal(lNeuerOrdner, new NcPropStandInSystem("Zielsystem").Ordner);
            // The group wizard stays not done. The process wizard is NichtErledigt until the new
            // folder exists and Ok afterwards, so its status depends on the folder being on disk.
            Assert.Equal(NeEinstellungenStatus.NichtErledigt, lGruppe.Wizard.GesamtStatusErmitteln());
            Assert.Equal(NeEinstellungenStatus.NichtErledigt, lGruppe.AktiveVorgaenge.Values.First().Wizard.GesamtStatusErmitteln());
            Directory.CreateDirectory(lNeuerOrdner);
            Assert.Equal(NeEinstellungenStatus.Ok, lGruppe.AktiveVorgaenge.Values.First().Wizard.GesamtStatusErmitteln());

            // A second run is cancelled through "Abbrechen" and must report Abgebrochen.
            Timer lAbbrechen = new Timer { Interval = 200 };
            lAbbrechen.Tick += (s, e) => { lAbbrechen.Stop(); AlleKnoepfe(Application.OpenForms.Cast<Form>().Last()).Single(k => k.Text == "Abbrechen").PerformClick(); };
            lAbbrechen.Start();
            Assert.Equal(NeWizardErgebnis.Abgebrochen, lGruppe.Wizard.ShowDialog());
        }

        [Fact]
        public void FehlendesModulWirdGeloggtUndDieUebrigenWerdenGeladen()
        {
            // The missing file comes first in the list. Its failure must be logged and must not
            // stop the module after it from loading both items.
            ModulStarten(() => new NcInterfaceModule().Module = new List<String> { "fehlt.dll", "GalmeVio.StandInModul.dll" });

            Assert.Contains(NcEnvironment.Log.LoggingEintraege, e => e.Nachricht.Contains("fehlt.dll"));
            Assert.Equal(new[] { "Quellsystem", "Zielsystem" }, NcEnvironment.InterfaceItems.Select(i => i.Name).OrderBy(n => n));
        }

        [Fact]
        public void OhneGespeicherteVorgaengeGibtEsKeineEintraege()
        {
            // Without the module's settings file there is no stored process setting. Reading
            // Vorgaenge throws, while both items still load and the menu stays empty.
            NcTestUmgebung.NeueEinstellungen();
            new NcInterfaceModule().Module = new List<String> { "GalmeVio.StandInModul.dll" };
            NcProgramm.Initialisieren();

            Assert.Throws<NexAppSettingNichtGefunden>(() => new NcVorgaenge().Vorgaenge);
            Assert.Equal(2, NcEnvironment.InterfaceItems.Count());
            Assert.Empty(NcEnvironment.HauptMenue.GetHauptMenueEintraege());
        }

        private static IEnumerable<Control> AlleSteuerelemente(Control pControl)
        {
            // Flattens the tree in pre-order, each control followed by all its descendants.
            return pControl.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AlleSteuerelemente(c)));
        }

        private static IEnumerable<Button> AlleKnoepfe(Control pControl)
        {
            return AlleSteuerelemente(pControl).OfType<Button>();
        }
    }
}
