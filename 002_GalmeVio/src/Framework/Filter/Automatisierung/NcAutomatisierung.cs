/*
 * Die Automatisierung (NcEnvironment.Automatisierung) und zugleich die Seite Automatisierung des
 * Hauptmenüs: eine Zeile (NcToAutomatischerVorgang) je automatisiertem Vorgang mit Aktiviert, Name
 * und Status; Aktiviert und die Zeitpläne stehen in den Einstellungen des Vorgangs
 * (NcPropAutomatischerVorgang). Ein Zeitgeber startet jeden aktivierten Vorgang, dessen Zeitplan
 * fällig ist (AutomatisieungStarten); der Status zeigt Laeuft, bis der Exportfilter das Ende meldet
 * (Beendet), oder Fehler, wenn der Start scheitert. Unter der Liste: Aktiviert und das Intervall
 * des Zeitplans der gewählten Zeile und die Assistenten des Vorgangs und seiner Gruppe.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    /// <summary>
    /// Die automatisierten Vorgänge und ihre Seite im Hauptmenü.
    /// </summary>
    public class NcAutomatisierung : NcUserControl, NiAutomatisierung
    {
        #region Felder
        private readonly BindingList<NcToAutomatischerVorgang> mVorgaenge = new BindingList<NcToAutomatischerVorgang>();
        private readonly DataGridView dgvVorgaenge = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, ReadOnly = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Name = "dgvVorgaenge" };
        private readonly CheckBox chkAktiviert = new CheckBox { Text = Texte.ID_29, AutoSize = true, Name = "chkAktiviert" };
        private readonly NumericUpDown nudIntervall = new NumericUpDown { Minimum = 1, Maximum = 10080, Value = 60, Width = 70, Name = "nudIntervall" };
        private readonly Timer mZeitgeber = new Timer { Interval = 10000 };
        #endregion

        #region Konstruktor
        public NcAutomatisierung()
        {
            dgvVorgaenge.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Aktiviert", HeaderText = Texte.ID_29, FillWeight = 20 });
            dgvVorgaenge.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Texte.ID_30, ReadOnly = true });
            dgvVorgaenge.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Status", HeaderText = Texte.ID_31, ReadOnly = true, FillWeight = 30 });
            dgvVorgaenge.DataSource = mVorgaenge;
            dgvVorgaenge.SelectionChanged += (s, e) => ZeileAnzeigen(GewaehlteZeile);
            chkAktiviert.CheckedChanged += (s, e) => { if (GewaehlteZeile != null && GewaehlteZeile.Aktiviert != chkAktiviert.Checked) AktiviertSpeichern(GewaehlteZeile); };
            nudIntervall.ValueChanged += (s, e) => { if (GewaehlteZeile != null) Zeitplan(GewaehlteZeile).IntervallMinuten = (Int32)nudIntervall.Value; };

            Button lVorgangsAssistent = new Button { Text = "Einstellungen des Vorgangs ...", AutoSize = true };
            lVorgangsAssistent.Click += (s, e) => { if (GewaehlteZeile != null) GewaehlteZeile.ExportFilterController.Wizard.ShowDialog(); };
            Button lGruppenAssistent = new Button { Text = "Einstellungen der Gruppe ...", AutoSize = true };
            lGruppenAssistent.Click += (s, e) => { if (GewaehlteZeile != null) GewaehlteZeile.ExportFilterController.FilterController.Wizard.ShowDialog(); };
            FlowLayoutPanel lLeiste = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, Padding = new Padding(4) };
            lLeiste.Controls.AddRange(new Control[] { chkAktiviert, new Label { Text = "Zeitplan: alle", AutoSize = true, Margin = new Padding(3, 7, 3, 3) }, nudIntervall,
                new Label { Text = "Minuten", AutoSize = true, Margin = new Padding(3, 7, 3, 3) }, lVorgangsAssistent, lGruppenAssistent });
            Controls.Add(dgvVorgaenge);
            Controls.Add(lLeiste);

            mZeitgeber.Tick += (s, e) => AutomatisierungPruefen(DateTime.Now);
            mZeitgeber.Start();
        }
        #endregion

        #region Eigenschaften
        private NcToAutomatischerVorgang GewaehlteZeile
        {
            get { return dgvVorgaenge.CurrentRow == null ? null : (NcToAutomatischerVorgang)dgvVorgaenge.CurrentRow.DataBoundItem; }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Nimmt einen automatisierten Vorgang mit seinem Exportfilter auf.
        /// </summary>
        public void AutomatischenVorgangHinzufuegen(NiVorgang pVorgang, NiFilterItem pExportFilter)
        {
            NcPropAutomatischerVorgang lEinstellungen = new NcPropAutomatischerVorgang(pVorgang);
            NcToAutomatischerVorgang lZeile = new NcToAutomatischerVorgang
            {
                Vorgang = pVorgang,
                ExportFilterController = (NcExportFilterController)pExportFilter,
                Aktiviert = lEinstellungen.Aktiviert,
                Zeitplaene = lEinstellungen.ZeitplaeneIDs.Select(i => new NcZeitplan(i)).ToList()
            };
            lZeile.ExportFilterController.VorgangBeendetEvent += v => StatusSetzen(lZeile, NeAutomatisierungsStatus.Beendet);
            ImUIThread(() => mVorgaenge.Add(lZeile));
        }

        /// <summary>
        /// Beendet und entfernt den automatisierten Vorgang.
        /// </summary>
        public void AutomatischenVorgangEntfernen(NiVorgang pVorgang)
        {
            NcToAutomatischerVorgang lZeile = mVorgaenge.FirstOrDefault(z => z.Vorgang.VorgangsID == pVorgang.VorgangsID);
            if (lZeile == null)
                return;
            lZeile.ExportFilterController.AutomatisieungBeenden();
            ImUIThread(() => mVorgaenge.Remove(lZeile));
        }

        /// <summary>
        /// Startet jeden aktivierten, nicht laufenden Vorgang, dessen Zeitplan fällig ist.
        /// </summary>
        internal void AutomatisierungPruefen(DateTime pJetzt)
        {
            foreach (NcToAutomatischerVorgang lZeile in mVorgaenge.Where(z => z.Aktiviert && z.Status != NeAutomatisierungsStatus.Laeuft && z.Zeitplaene.Any(p => p.Faellig(pJetzt))).ToList())
            {
                lZeile.Zeitplaene.ForEach(p => p.LetzterLauf = pJetzt);
                StatusSetzen(lZeile, NeAutomatisierungsStatus.Laeuft);
                try
                {
                    lZeile.ExportFilterController.AutomatisieungStarten();
                }
                catch (Exception lException)
                {
                    StatusSetzen(lZeile, NeAutomatisierungsStatus.Fehler);
                    NcEnvironment.Log.Error(lException, true, "Der automatische Vorgang {0} konnte nicht gestartet werden: {1}", lZeile.Name, lException.Message);
                }
            }
        }

        /// <summary>
        /// Zeigt unter der Liste, ob die Zeile aktiviert ist, und das Intervall ihres Zeitplans.
        /// </summary>
        private void ZeileAnzeigen(NcToAutomatischerVorgang pZeile)
        {
            if (pZeile == null)
                return;
            chkAktiviert.Checked = pZeile.Aktiviert;
            if (pZeile.Zeitplaene.Count > 0)
                nudIntervall.Value = pZeile.Zeitplaene[0].IntervallMinuten;
        }

        /// <summary>
        /// Übernimmt und speichert Aktiviert der Zeile; eine aktivierte Zeile bekommt einen Zeitplan.
        /// </summary>
        private void AktiviertSpeichern(NcToAutomatischerVorgang pZeile)
        {
            pZeile.Aktiviert = chkAktiviert.Checked;
            new NcPropAutomatischerVorgang(pZeile.Vorgang).Aktiviert = pZeile.Aktiviert;
            Zeitplan(pZeile);
            mVorgaenge.ResetItem(mVorgaenge.IndexOf(pZeile));
        }

        /// <summary>
        /// Der erste Zeitplan der Zeile; hat sie keinen, wird einer mit dem angezeigten Intervall angelegt.
        /// </summary>
        private NcZeitplan Zeitplan(NcToAutomatischerVorgang pZeile)
        {
            if (pZeile.Zeitplaene.Count == 0)
            {
                NcZeitplan lZeitplan = new NcZeitplan(Guid.NewGuid().ToString("N")) { IntervallMinuten = (Int32)nudIntervall.Value };
                pZeile.Zeitplaene.Add(lZeitplan);
                new NcPropAutomatischerVorgang(pZeile.Vorgang).ZeitplaeneIDs = pZeile.Zeitplaene.Select(p => p.ID).ToList();
            }
            return pZeile.Zeitplaene[0];
        }

        private void StatusSetzen(NcToAutomatischerVorgang pZeile, NeAutomatisierungsStatus pStatus)
        {
            pZeile.Status = pStatus;
            ImUIThread(() => { Int32 lIndex = mVorgaenge.IndexOf(pZeile); if (lIndex >= 0) mVorgaenge.ResetItem(lIndex); });
        }

        private void ImUIThread(Action pAktion)
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(pAktion);
            else
                pAktion();
        }
        #endregion
    }
}
