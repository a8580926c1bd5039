/*
 * Das Fenster eines Assistenten: links die Schritte, in der Mitte die Einstellungsseite des
 * aktuellen Schritts, unten Zurück, Weiter, Abbrechen und Fertigstellen. Die Knöpfe und die
 * Schrittliste melden sich als Ereignisse (der Controller leitet sie ans Modell); das Modell meldet
 * den neuen Schritt und das Ende zurück.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.WizardNeu;

namespace GalmeVio.Framework.GUI.Wizard
{
    /// <summary>
    /// Fenster eines Assistenten.
    /// </summary>
    public class NcWizardView : NcForm
    {
        #region Definitionen
        /// <summary>
        /// Serves both the button events below and the model's WizardBeendetEvent, so Close can be
        /// attached to the model directly.
        /// </summary>
        public delegate void NdWizardButtonClick();

        /// <summary>
        /// Carries the target step; the model's WizardZustandGewechseltEvent uses the same
        /// signature, so ZustandAnzeigen can subscribe to it.
        /// </summary>
        public delegate void NdWizardZustandWechselnClick(NiFilterItemEinstellung pZustand);
        #endregion

        #region Ereignisse
        /// <summary>
        /// The button events are raised without arguments and only when a handler is attached.
        /// </summary>
        public event NdWizardButtonClick WeiterButtonClickEvent;
        public event NdWizardButtonClick ZurueckButtonClickEvent;
        public event NdWizardButtonClick AbbrechenButtonClickEvent;
        public event NdWizardButtonClick FertigstellenButtonClickEvent;
        /// <summary>
        /// Raised only when the list selects a step other than the model's current one.
        /// </summary>
        public event NdWizardZustandWechselnClick WizardZustandWechselnEvent;
        #endregion

        #region Felder
        private readonly NcWizardModel mModel;
        /// <summary>
        /// With IntegralHeight off, the list fills the docked height exactly instead of snapping to
        /// whole rows.
        /// </summary>
        private readonly ListBox lbZustaende = new ListBox { Dock = DockStyle.Left, Width = 180, IntegralHeight = false };
        private readonly Panel pnlZustand = new Panel { Dock = DockStyle.Fill };
        private readonly Button btnZurueck = new Button { Text = "< Zurück", AutoSize = true };
        private readonly Button btnWeiter = new Button { Text = "Weiter >", AutoSize = true };
        private readonly Button btnAbbrechen = new Button { Text = "Abbrechen", AutoSize = true };
        private readonly Button btnFertigstellen = new Button { Text = "Fertigstellen", AutoSize = true };
        #endregion

        #region Konstruktor
        public NcWizardView(NcWizardModel pModel)
        {
            mModel = pModel;
            Size = new Size(760, 520);
            StartPosition = FormStartPosition.CenterParent;
            // Escape clicks Abbrechen, so it takes the same route through
            // AbbrechenButtonClickEvent.
            CancelButton = btnAbbrechen;
            FlowLayoutPanel lButtonleiste = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            // With RightToLeft flow the first control sits rightmost, so from left to right the
            // bar reads Zurück, Weiter, Abbrechen, Fertigstellen.
            lButtonleiste.Controls.AddRange(new Control[] { btnFertigstellen, btnAbbrechen, btnWeiter, btnZurueck });
            // Docking runs in reverse order of addition, so the list and the button bar take their
            // space first and pnlZustand fills the rest.
            Controls.AddRange(new Control[] { pnlZustand, lbZustaende, lButtonleiste });

            btnZurueck.Click += (s, e) => { if (ZurueckButtonClickEvent != null) ZurueckButtonClickEvent(); };
            btnWeiter.Click += (s, e) => { if (WeiterButtonClickEvent != null) WeiterButtonClickEvent(); };
            btnAbbrechen.Click += (s, e) => { if (AbbrechenButtonClickEvent != null) AbbrechenButtonClickEvent(); };
            btnFertigstellen.Click += (s, e) => { if (FertigstellenButtonClickEvent != null) FertigstellenButtonClickEvent(); };
            lbZustaende.SelectedIndexChanged += (s, e) =>
            {
                // Index -1 occurs when the list is cleared. The comparison with the current step
                // stops the selection that ZustandAnzeigen sets itself from raising the event
                // again.
                if (lbZustaende.SelectedIndex >= 0 && mModel.WizardZustaende[lbZustaende.SelectedIndex] != mModel.AktuellerWizardZustand && WizardZustandWechselnEvent != null)
                    WizardZustandWechselnEvent(mModel.WizardZustaende[lbZustaende.SelectedIndex]);
            };
            mModel.WizardZustandGewechseltEvent += ZustandAnzeigen;
            // Close ends ShowDialog in ShowLockedDialog.
            mModel.WizardBeendetEvent += Close;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Der Titel des Fensters.
        /// </summary>
        public String Titel
        {
            get { return Text; }
            set { Text = value; }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Füllt die Schrittliste aus den Schritten des Modells.
        /// </summary>
        public void Initialisieren()
        {
            // List indices must match WizardZustaende, because the selection handler and
            // ZustandAnzeigen map between them by index; call this after the model has rebuilt its
            // steps.
            lbZustaende.Items.Clear();
            pnlZustand.Controls.Clear();
            foreach (NiFilterItemEinstellung lZustand in mModel.WizardZustaende)
                lbZustaende.Items.Add(lZustand.Name);
        }

        /// <summary>
        /// Zeigt den Assistenten modal und gibt zurück, wie er beendet wurde.
        /// </summary>
        public NeWizardErgebnis ShowLockedDialog()
        {
            ShowDialog();
            // Ergebnis is set in the model before WizardBeendetEvent closes the form. If the
            // window is closed any other way, it keeps whatever value it had before.
            return mModel.Ergebnis;
        }

        private void ZustandAnzeigen(NiFilterItemEinstellung pZustand)
        {
            Int32 lIndex = mModel.WizardZustaende.IndexOf(pZustand);
            // Every step must be a Control; otherwise this cast throws.
            Control lSeite = (Control)pZustand;
            lSeite.Dock = DockStyle.Fill;
            pnlZustand.Controls.Clear();
            pnlZustand.Controls.Add(lSeite);
            // This fires SelectedIndexChanged, but the model has already made pZustand current, so
            // the handler raises nothing.
            lbZustaende.SelectedIndex = lIndex;
            // With three steps, index 0 disables Zurück and index 2 disables Weiter (2 + 1 < 3 is
            // false).
            btnZurueck.Enabled = lIndex > 0;
            btnWeiter.Enabled = lIndex + 1 < mModel.WizardZustaende.Count;
        }
        #endregion
    }
}
