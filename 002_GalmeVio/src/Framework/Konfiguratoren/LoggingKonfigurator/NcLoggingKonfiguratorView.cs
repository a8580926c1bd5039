/*
 * Die Einstellungsseite der Loggingberichte (Seite "Loggingberichte" unter "Programm" in der
 * Konfiguration): links die Liste der Berichte, rechts Name, Absender, Empfänger und die aktiven
 * Log-Level des gewählten Berichts. Die Schaltflächen lösen die Ereignisse für Anlegen, Ändern und
 * Löschen aus, die sofort gespeichert werden; es bleibt also nichts zu speichern oder abzufragen.
 * Eine abgelehnte Änderung (z. B. ein doppelter Name) wird gemeldet, und der dafür angelegte
 * Bericht hört wieder auf, Einträge zu versenden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    /// <summary>
    /// Einstellungsseite der Loggingberichte.
    /// </summary>
    public class NcLoggingKonfiguratorView : NcUserControl, NiFilterItemEinstellung
    {
        #region Ereignisse
        /// <summary>
        /// All three events pass one report. Neu and Ändern get an object freshly built from the
        /// input fields, while Löschen gets the instance selected in the list.
        /// </summary>
        internal delegate void NdLoggingBericht(NiLoggingBericht pLoggingBericht);
        internal event NdLoggingBericht LoggingBerichtLoeschenEvent;
        internal event NdLoggingBericht LoggingBerichtAendernEvent;
        internal event NdLoggingBericht NeuerLoggingBerichtEvent;
        #endregion

        #region Felder
        /// <summary>
        /// With DisplayMember set to Name, the list shows each report's Name. The items stay the
        /// report objects themselves, so SelectedItem can be cast back to NiLoggingBericht.
        /// </summary>
        internal readonly ListBox lstBerichte = new ListBox { Location = new Point(10, 10), Size = new Size(200, 190), DisplayMember = "Name" };
        internal readonly TextBox txtName;
        internal readonly TextBox txtAbsender;
        internal readonly TextBox txtEmpfaenger;
        /// <summary>
        /// The items are the NeLoggingLevel values themselves, so BerichtAnzeigen and
        /// BerichtAusFeldern can both cast them back. CheckOnClick toggles a box with a single
        /// click instead of select-then-click.
        /// </summary>
        internal readonly CheckedListBox clbLevel = new CheckedListBox { Location = new Point(330, 94), Size = new Size(250, 90), CheckOnClick = true };
        internal readonly NcButton btnNeu;
        internal readonly NcButton btnAendern;
        internal readonly NcButton btnLoeschen;
        #endregion

        #region Konstruktor
        public NcLoggingKonfiguratorView()
        {
            Name = "Loggingberichte";
            FilterKategorie = "Programm";
            Controls.Add(lstBerichte);
            // Rows sit 28 pixels apart (y 10, 38, 66). Feld puts each label 3 pixels lower than
            // its box so the texts line up.
            txtName = Feld("Name:", 10);
            txtAbsender = Feld("Absender:", 38);
            txtEmpfaenger = Feld("Empfänger:", 66);
            // Placed at y 97, this label keeps the same 3-pixel offset to the level list at y 94
            // that Feld uses for its labels.
            Controls.Add(new Label { Text = "Aktive Level:", Location = new Point(230, 97), AutoSize = true });
            // Enum.GetValues yields the values sorted by their numeric value, so the list shows
            // every level in that order.
            foreach (NeLoggingLevel lLevel in Enum.GetValues(typeof(NeLoggingLevel)))
                clbLevel.Items.Add(lLevel);
            Controls.Add(clbLevel);
            // The lambdas read the event fields only when clicked, so handlers subscribed after
            // construction are still raised. The buttons sit at x 330, 415 and 500 and are 80
            // wide, leaving 5 pixels between them.
            btnNeu = Schaltflaeche("Neu anlegen", 330, () => Ausloesen(NeuerLoggingBerichtEvent, BerichtAusFeldern()));
            btnAendern = Schaltflaeche("Ändern", 415, () => Ausloesen(LoggingBerichtAendernEvent, BerichtAusFeldern()));
            btnLoeschen = Schaltflaeche("Löschen", 500, () => Ausloesen(LoggingBerichtLoeschenEvent, lstBerichte.SelectedItem as NiLoggingBericht));
            // Fills the fields whenever the selection changes. A cleared selection gives null, and
            // the fields then keep their last contents.
            lstBerichte.SelectedIndexChanged += (s, e) => BerichtAnzeigen(lstBerichte.SelectedItem as NiLoggingBericht);
        }
        #endregion

        #region NiFilterItemEinstellung
        public NiFilterItem ImportFilter { get; set; }
        public String FilterKategorie { get; set; }
        public String Beschreibung { get; set; }
        /// <summary>
        /// Always null, so the page reports no status of its own.
        /// </summary>
        public NeEinstellungenStatus? Status { get { return null; } }
        public Boolean ButtonLeisteAnzeigen { get; set; }
        /// <summary>
        /// Each read returns a new, empty delegate, so attaching it to a change event has no
        /// effect.
        /// </summary>
        public EventHandler TextChangedEventHandler { get { return delegate { }; } }
        public void EinstellungenSpeichern() { }
        public void StatusErmitteln() { }
        public void OnControlAngezeigt() { }
        /// <summary>
        /// Always true, whatever pSpeichernAbfragen says, so leaving the page is never held up.
        /// </summary>
        public Boolean BeforeControlVerlassen(Boolean pSpeichernAbfragen) { return true; }
        #endregion

        #region Methoden
        /// <summary>
        /// Zeigt die Liste der Berichte.
        /// </summary>
        internal void BerichteAnzeigen(List<NiLoggingBericht> pLoggingBerichte)
        {
            // Replaces the whole list. If clearing raises SelectedIndexChanged, the null selection
            // leaves the fields unchanged. A null argument throws at ToArray below.
            lstBerichte.Items.Clear();
            lstBerichte.Items.AddRange(pLoggingBerichte.ToArray());
        }

        private void BerichtAnzeigen(NiLoggingBericht pLoggingBericht)
        {
            if (pLoggingBericht == null)
                return;
            txtName.Text = pLoggingBericht.Name;
            txtAbsender.Text = pLoggingBericht.AbsenderEmailKonto;
            txtEmpfaenger.Text = pLoggingBericht.EmpfaengerEmailAdresse;
            // Sets every box, checking exactly the levels the report has and unchecking all
            // others. This way no checks remain from the report shown before.
            for (int i = 0; i < clbLevel.Items.Count; i++)
                clbLevel.SetItemChecked(i, pLoggingBericht.AktiveLogLevel.Contains((NeLoggingLevel)clbLevel.Items[i]));
        }

        private NiLoggingBericht BerichtAusFeldern()
        {
            // A new object is built on every click. Empty text boxes give empty strings, not null,
            // so Ausloesen never skips Neu or Ändern for lack of input.
            NcLoggingBericht lBericht = new NcLoggingBericht { Name = txtName.Text, AbsenderEmailKonto = txtAbsender.Text, EmpfaengerEmailAdresse = txtEmpfaenger.Text };
            // CheckedItems runs in list order, so the levels are added in ascending numeric order.
            foreach (NeLoggingLevel lLevel in clbLevel.CheckedItems)
                lBericht.AktiveLogLevel.Add(lLevel);
            return lBericht;
        }

        private void Ausloesen(NdLoggingBericht pEreignis, NiLoggingBericht pLoggingBericht)
        {
            // Returns silently when there is no subscriber or no report, for example Löschen with
            // nothing selected.
            if (pEreignis == null || pLoggingBericht == null)
                return;
            try
            {
                // Runs every subscribed handler in turn; the first exception stops the ones after
                // it.
                pEreignis(pLoggingBericht);
            }
            catch (NexException ex)
            {
                // Only NexException is caught; anything else leaves the click handler. The report
                // passed in is deregistered: for Neu and Ändern that is the object built from the
                // fields, for Löschen the list's selected instance.
                pLoggingBericht.LoggingBerichtDeregistrieren();
                MessageBox.Show(ex.Message, "Loggingbericht", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private TextBox Feld(String pText, int pY)
        {
            Controls.Add(new Label { Text = pText, Location = new Point(230, pY + 3), AutoSize = true });
            // Boxes start at x 330 and are 250 wide, so they end at 580, like the level list.
            TextBox lFeld = new TextBox { Location = new Point(330, pY), Width = 250 };
            Controls.Add(lFeld);
            return lFeld;
        }

        private NcButton Schaltflaeche(String pText, int pX, Action pKlick)
        {
            // All buttons share one row at y 195, 25 high, to the right of the report list, which
            // spans x 10 to 210.
            NcButton lButton = new NcButton { Text = pText, Location = new Point(pX, 195), Size = new Size(80, 25) };
            // The click ignores sender and arguments and just runs the given action.
            lButton.Click += (s, e) => pKlick();
            Controls.Add(lButton);
            return lButton;
        }
        #endregion
    }
}
