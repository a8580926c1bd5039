/*
 * Die Ansicht des Buchungsexports: ruft Buchungen ab (BuchungenAbrufenEvent, Statusanzeige bis der
 * Controller sie beendet), zeigt sie, wenn das Model sie meldet, mit ihrem zugeordneten Auftrag im
 * Grid und gibt die gewählten Buchungen zum Zuordnen, zum Aufheben der Zuordnung und zum Übertragen
 * weiter (BuchungenZuordnenEvent, BuchungenZuordnungAufhebenEvent, BuchungenUebertragenEvent).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    /// <summary>
    /// Ansicht für den Buchungsexport mit Auftragszuordnung.
    /// </summary>
    public class NcExportFilterBuchungsZuordnungView : NcExportFilterDatenAuswahlView
    {
        #region Delegates

        public delegate void NdBuchungenAbrufen(IDictionary<String, String> pFilterwerte);
        public delegate void NdBuchungenUebertragen(List<NiToBuchung> pBuchungen);
        public delegate void NdBuchungenZuordnen(List<NiToBuchung> pBuchungen);
        public delegate void NdBuchungenZuordnungAufheben(List<NiToBuchung> pBuchungen);

        #endregion

        #region Ereignisse

        /// <summary>
        /// Die Buchungen sollen abgerufen werden.
        /// </summary>
        public event NdBuchungenAbrufen BuchungenAbrufenEvent;

        /// <summary>
        /// Die gewählten Buchungen sollen übertragen werden.
        /// </summary>
        public event NdBuchungenUebertragen BuchungenUebertragenEvent;

        /// <summary>
        /// Den gewählten Buchungen sollen ihre Aufträge zugeordnet werden.
        /// </summary>
        public event NdBuchungenZuordnen BuchungenZuordnenEvent;

        /// <summary>
        /// Die Auftragszuordnung der gewählten Buchungen soll aufgehoben werden.
        /// </summary>
        public event NdBuchungenZuordnungAufheben BuchungenZuordnungAufhebenEvent;

        #endregion

        #region Konstruktor

        public NcExportFilterBuchungsZuordnungView(NcExportFilterBuchungenModel pModel)
            : base(pModel)
        {
        }

        #endregion

        #region Methoden

        protected override void Initialisierung()
        {
            Dock = DockStyle.Fill;
            SubDatenGridAktiv = false;
            DatenPanelAktiv = false;
            dgvDaten.DatensatzAuswahl = true;

            Knopf("Buchungen übertragen", 1, (s, e) =>
            {
                if (dgvDaten.DataSource != null && BuchungenUebertragenEvent != null)
                {
                    BuchungenUebertragenEvent(dgvDaten.GetTOsFromDataSource<NiToBuchung>());
                    StatusAnzeigenStarten("Buchungen übertragen", "Die ausgewählten Buchungen werden übertragen. Bitte warten ...");
                }
            });
            Knopf("Zuordnung aufheben", 2, (s, e) =>
            {
                if (dgvDaten.DataSource != null && BuchungenZuordnungAufhebenEvent != null)
                    BuchungenZuordnungAufhebenEvent(dgvDaten.GetTOsFromDataSource<NiToBuchung>());
            });
            Knopf("Aufträge zuordnen", 3, (s, e) =>
            {
                if (dgvDaten.DataSource != null && BuchungenZuordnenEvent != null)
                    BuchungenZuordnenEvent(dgvDaten.GetTOsFromDataSource<NiToBuchung>());
            });
            Knopf("Buchungen abrufen", 4, (s, e) =>
            {
                dgvDaten.DataSource = null;
                if (BuchungenAbrufenEvent != null)
                {
                    BuchungenAbrufenEvent(new Dictionary<String, String>());
                    StatusAnzeigenStarten("Buchungen abrufen", "Die Buchungen werden abgerufen. Bitte warten ...");
                }
            });

            ((NcExportFilterBuchungenModel)Model).BuchungenAbgerufenEvent += SetGridSource;
            TKSelektor.TKPropLaden(Model.TkProp);
        }

        /// <summary>
        /// Legt einen Knopf an der pStelle-ten Stelle von rechts in die Knopfleiste.
        /// </summary>
        private void Knopf(String pText, int pStelle, EventHandler pKlick)
        {
            Button lKnopf = new Button { Text = pText, Size = new Size(144, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right, UseVisualStyleBackColor = true };
            lKnopf.Location = new Point(pnlButtonleite.ClientSize.Width - 150 * pStelle, 3);
            lKnopf.Click += pKlick;
            pnlButtonleite.Controls.Add(lKnopf);
        }

        /// <summary>
        /// Zeigt die gemeldeten Buchungen im Grid (im UI-Thread).
        /// </summary>
        internal void SetGridSource(List<NiToBuchung> pBuchungen)
        {
            if (InvokeRequired)
                Invoke((MethodInvoker)(() => SetGridSource(pBuchungen)));
            else
                dgvDaten.SetTOsAsDataSource(pBuchungen.ToArray());
        }

        #endregion
    }
}
