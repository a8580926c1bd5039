/*
 * Ein Grid, das Zuweisungen zeigt (z. B. Währungspaare mit ihrem Kurs): je Zuweisung eine Zeile, je
 * öffentliche Eigenschaft eine Spalte (Überschrift aus DisplayName). Nur Werte vom Typ
 * NcZuweisungsItem sind bearbeitbar: Zahlen in der Zelle, Texte im Dialog NcZuweisungsItemTextView.
 * Jede Änderung eines Wertes schreibt ihn in sein NcZuweisungsItem und löst TextChanged aus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.GUI.Steuerelemente.ValidierungsItems;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Grid für Zuweisungen.
    /// </summary>
    public class NcZuweisungsGrid : DataGridView, NiHelpControl
    {
        #region Eigenschaften
        /// <summary>
        /// Ob vorne eine Spalte zum Auswählen der Zeilen steht.
        /// </summary>
        [Browsable(true), Category("GalmeVio")]
        public Boolean DatensatzAuswahl { get; set; }

        /// <summary>
        /// Anfangswert der Auswahlspalte.
        /// </summary>
        [Browsable(true), Category("GalmeVio")]
        public Boolean DatensatzAuswahlStandardwert { get; set; }

        /// <summary>
        /// Ob vorne eine Spalte mit der Zeilennummer steht.
        /// </summary>
        [Browsable(true), Category("GalmeVio")]
        public Boolean Nummerierung { get; set; }

        [Browsable(true), Category("GalmeVio"), Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public String HelpID { get; set; }

        [Browsable(true), Category("GalmeVio"), Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public String[] EmbeddedHelpIDs { get; set; }
        #endregion

        #region Methoden
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Hilfeanfrage an Hilfeklasse delegieren, nicht im Designmodus
            if (!DesignMode) NcHilfe.HilfeAnmelden(this);
        }

        /// <summary>
        /// Entfernt alle Zeilen und Spalten.
        /// </summary>
        public void Clear()
        {
            Rows.Clear();
            Columns.Clear();
        }

        /// <summary>
        /// Zeigt die Zuweisungen (alle vom selben Typ).
        /// </summary>
        public void SetZuweisungen(List<Object> pZuweisungen)
        {
            Clear();
            if (pZuweisungen.Count == 0)
                return;
            PropertyDescriptorCollection lEigenschaften = TypeDescriptor.GetProperties(pZuweisungen[0]);
            if (DatensatzAuswahl)
                Columns.Add(new DataGridViewCheckBoxColumn { Name = "Auswahl", HeaderText = "" });
            if (Nummerierung)
                Columns.Add("Nummer", "Nr.");
            foreach (PropertyDescriptor lEigenschaft in lEigenschaften)
                Columns.Add(lEigenschaft.Name, lEigenschaft.DisplayName);

            foreach (Object lZuweisung in pZuweisungen)
            {
                DataGridViewRow lZeile = Rows[Rows.Add()];
                lZeile.Tag = lZuweisung;
                if (DatensatzAuswahl)
                    lZeile.Cells["Auswahl"].Value = DatensatzAuswahlStandardwert;
                if (Nummerierung)
                    lZeile.Cells["Nummer"].Value = lZeile.Index + 1;
                foreach (PropertyDescriptor lEigenschaft in lEigenschaften)
                {
                    DataGridViewCell lZelle = lZeile.Cells[lEigenschaft.Name];
                    Object lWert = lEigenschaft.GetValue(lZuweisung);
                    NcZuweisungsItem lItem = lWert as NcZuweisungsItem;
                    lZelle.ReadOnly = lItem == null;
                    if (lItem != null && lItem.EditArt == NeEditArt.Double)
                    {
                        lZelle.ValueType = typeof(Double);
                        lZelle.Value = Convert.ToDouble(lItem.Value);
                    }
                    else
                        lZelle.Value = lItem != null ? lItem.Value : lWert;
                    lZelle.Tag = lItem;
                }
            }
        }

        /// <summary>
        /// Die gezeigten Zuweisungen mit ihren aktuellen Werten.
        /// </summary>
        public IEnumerable<T> GetZuweisungen<T>()
        {
            return Rows.Cast<DataGridViewRow>().Select(r => r.Tag).OfType<T>().ToList();
        }

        /// <summary>
        /// Ein Text wird im Dialog bearbeitet: OK übernimmt den Text, Abbrechen behält den alten.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            NcZuweisungsItem lItem = this[e.ColumnIndex, e.RowIndex].Tag as NcZuweisungsItem;
            if (lItem != null && lItem.EditArt == NeEditArt.Text)
            {
                e.Cancel = true;
                using (NcZuweisungsItemTextView lDialog = new NcZuweisungsItemTextView(Convert.ToString(lItem.Value)))
                {
                    if (lDialog.ShowDialog(this) == DialogResult.OK)
                        this[e.ColumnIndex, e.RowIndex].Value = lDialog.GetText();
                }
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// Übernimmt einen geänderten Wert in sein NcZuweisungsItem und meldet die Änderung.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            NcZuweisungsItem lItem = e.RowIndex < 0 ? null : this[e.ColumnIndex, e.RowIndex].Tag as NcZuweisungsItem;
            if (lItem != null)
            {
                lItem.Value = this[e.ColumnIndex, e.RowIndex].Value;
                OnTextChanged(EventArgs.Empty);
            }
        }
        #endregion
    }
}
