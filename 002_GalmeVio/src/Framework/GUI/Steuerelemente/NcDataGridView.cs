/*
 * The program's grid for transfer objects (TOs). SetTOsAsDataSource binds TOs as rows: one column
 * per field with NaFeldInformation (captioned with its AngezeigterName, in the order of its
 * number, left out when marked false), the fields of inner TOs (NaInnerToInformation) with the
 * inner TO's name in front. With DatensatzAuswahl a check box column in front chooses the records
 * (ticked as DatensatzAuswahlStandardwert says, all at once with AlleReihenSelektieren and
 * AlleReihenDeSelektieren); GetTOsFromDataSource returns the chosen TOs (all without the column).
 * Nummerierung numbers the rows. GetSelektiertesTO returns the TO of the selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - DataGridViews
	/// </summary>
	public class NcDataGridView : DataGridView, NiHelpControl
	{
		#region Felder

		private const String AUSWAHL = "Auswahl";
		private const String NUMMER = "Nr.";
		private const String TO = "TO";

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Eine Id für die Hilfe
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
		public String HelpID { get; set; }

		/// <summary>
		/// IDs der eingebetteten Hilfeinhalte
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
		public String[] EmbeddedHelpIDs { get; set; }

		/// <summary>
		/// Zeigt vor den Datensätzen eine Auswahlspalte, mit der die zu übertragenden gewählt werden.
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt fest ob die Datensätze über eine Auswahlspalte gewählt werden.")]
		public bool DatensatzAuswahl { get; set; }

		/// <summary>
		/// Ob die Datensätze nach dem Binden gewählt sind.
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt fest ob die Datensätze zu Beginn gewählt sind.")]
		public bool DatensatzAuswahlStandardwert { get; set; }

		/// <summary>
		/// Zeigt vor den Datensätzen ihre laufende Nummer.
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt fest ob die Datensätze nummeriert werden.")]
		public bool Nummerierung { get; set; }

		#endregion

		#region Methoden

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Hilfeanfrage an Hilfeklasse delegieren, nicht im Designmodus
			if (!DesignMode) NcHilfe.HilfeAnmelden(this);
		}

		/// <summary>
		/// Bindet die TOs als Datensätze an das Grid.
		/// </summary>
		public void SetTOsAsDataSource(NiTo[] pTOs)
		{
			// TOs, die schon angezeigt waren (z. B. nach dem Zuordnen), behalten ihre Auswahl.
			Dictionary<object, object> lAuswahlVorher = new Dictionary<object, object>();
			DataTable lVorher = DataSource as DataTable;
			if (lVorher != null && lVorher.Columns.Contains(AUSWAHL))
				foreach (DataRow lReihe in lVorher.Rows)
					lAuswahlVorher[lReihe[TO]] = lReihe[AUSWAHL];
			DataTable lTabelle = new DataTable();
			if (DatensatzAuswahl)
				lTabelle.Columns.Add(AUSWAHL, typeof(bool));
			if (Nummerierung)
				lTabelle.Columns.Add(NUMMER, typeof(int));
			lTabelle.Columns.Add(TO, typeof(object));
			List<KeyValuePair<String, Func<object, object>>> lFelder = new List<KeyValuePair<String, Func<object, object>>>();
			if (pTOs.Length > 0)
				FelderErmitteln(pTOs[0].GetType(), String.Empty, o => o, pTOs, lFelder);
			foreach (KeyValuePair<String, Func<object, object>> lFeld in lFelder)
				lTabelle.Columns.Add(lFeld.Key, typeof(String));

			for (int i = 0; i < pTOs.Length; i++)
			{
				DataRow lReihe = lTabelle.NewRow();
				object lAuswahl;
				if (DatensatzAuswahl)
					lReihe[AUSWAHL] = lAuswahlVorher.TryGetValue(pTOs[i], out lAuswahl) ? lAuswahl : DatensatzAuswahlStandardwert;
				if (Nummerierung)
					lReihe[NUMMER] = i + 1;
				lReihe[TO] = pTOs[i];
				foreach (KeyValuePair<String, Func<object, object>> lFeld in lFelder)
					lReihe[lFeld.Key] = Convert.ToString(lFeld.Value(pTOs[i]));
				lTabelle.Rows.Add(lReihe);
			}

			DataSource = lTabelle;
			foreach (DataGridViewColumn lSpalte in Columns)
				lSpalte.ReadOnly = lSpalte.Name != AUSWAHL;
			if (Columns.Contains(TO))
				Columns[TO].Visible = false;
			AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// Die gewählten TOs des Typs T (ohne Auswahlspalte alle).
		/// </summary>
		public List<T> GetTOsFromDataSource<T>()
		{
			EndEdit();
			DataTable lTabelle = DataSource as DataTable;
			if (lTabelle == null)
				return new List<T>();
			return lTabelle.Rows.Cast<DataRow>().Where(r => !DatensatzAuswahl || true.Equals(r[AUSWAHL])).Select(r => r[TO]).OfType<T>().ToList();
		}

		/// <summary>
		/// Das TO der ausgewählten Reihe, null ohne Auswahl oder bei anderem Typ.
		/// </summary>
		public T GetSelektiertesTO<T>() where T : class
		{
			DataRowView lReihe = CurrentRow != null ? CurrentRow.DataBoundItem as DataRowView : null;
			return lReihe != null ? lReihe[TO] as T : null;
		}

		public void AlleReihenSelektieren()
		{
			AuswahlSetzen(true);
		}

		public void AlleReihenDeSelektieren()
		{
			AuswahlSetzen(false);
		}

		private void AuswahlSetzen(bool pGewaehlt)
		{
			EndEdit();
			DataTable lTabelle = DataSource as DataTable;
			if (lTabelle != null && DatensatzAuswahl)
			{
				foreach (DataRow lReihe in lTabelle.Rows)
					lReihe[AUSWAHL] = pGewaehlt;
			}
		}

		/// <summary>
		/// Übernimmt einen Klick in die Auswahlspalte sofort in die Daten.
		/// </summary>
		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty)
				CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// Sammelt die angezeigten Felder des Typs: eigene Felder nach ihrer Nummer, innere TOs mit
		/// ihrem Namen vor ihren Feldern.
		/// </summary>
		private static void FelderErmitteln(Type pTyp, String pVorsatz, Func<object, object> pWeg, NiTo[] pTOs, List<KeyValuePair<String, Func<object, object>>> pFelder)
		{
			foreach (PropertyInfo lProperty in pTyp.GetProperties().OrderBy(p => Nummer(p)))
			{
				PropertyInfo lFeld = lProperty;
				Func<object, object> lWeg = o => { object lInhalt = pWeg(o); return lInhalt == null ? null : lFeld.GetValue(lInhalt, null); };
				NaFeldInformation lFeldInformation = (NaFeldInformation)System.Attribute.GetCustomAttribute(lProperty, typeof(NaFeldInformation));
				NaInnerToInformation lInnerTo = (NaInnerToInformation)System.Attribute.GetCustomAttribute(lProperty, typeof(NaInnerToInformation));
				if (lFeldInformation != null && lFeldInformation.Anzeigen)
				{
					String lName = pVorsatz + lFeldInformation.AngezeigterName;
					while (pFelder.Any(f => f.Key == lName))
						lName += " ";
					pFelder.Add(new KeyValuePair<String, Func<object, object>>(lName, lWeg));
				}
				else if (lInnerTo != null)
				{
					// Die Felder stehen an der Klasse des inneren TOs: der des ersten gesetzten.
					object lInneresTO = pTOs.Select(lWeg).FirstOrDefault(o => o != null);
					FelderErmitteln(lInneresTO != null ? lInneresTO.GetType() : lProperty.PropertyType, pVorsatz + lInnerTo.AngezeigterName + " ", lWeg, pTOs, pFelder);
				}
			}
		}

		private static int Nummer(PropertyInfo pProperty)
		{
			NaFeldInformation lFeldInformation = (NaFeldInformation)System.Attribute.GetCustomAttribute(pProperty, typeof(NaFeldInformation));
			return lFeldInformation != null ? lFeldInformation.Position : 0;
		}

		#endregion
	}
}
