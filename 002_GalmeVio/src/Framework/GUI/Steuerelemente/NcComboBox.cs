/*
 * A Windows Forms combo box of the program that carries the help IDs the designers set and, as
 * an enum combo box, lists the values of an enum type: setting EnumTyp fills the list with that
 * type's values (shown by name), GetSelectedEnumEintrag returns the selected value and
 * SetSelectedEnumEintrag selects one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - Auswahllisten
	/// </summary>
	public class NcComboBox : ComboBox, NiHelpControl
	{
		#region Abzählungen

		/// <summary>
		/// Art der Auswahlliste
		/// </summary>
		public enum NeComboBoxTyp
		{
			/// <summary>
			/// Die Liste zeigt die Werte des Enum-Typs EnumTyp.
			/// </summary>
			EnumComboBox,
		}

		#endregion

		#region Felder

		/// <summary>
		/// Enum-Typ, dessen Werte die Liste zeigt
		/// </summary>
		private Type mEnumTyp;

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Art der Auswahlliste
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt die Art der Auswahlliste fest.")]
		public NeComboBoxTyp ComboBoxTyp { get; set; }

		/// <summary>
		/// Enum-Typ, dessen Werte die Liste zeigt; das Setzen füllt die Liste neu.
		/// </summary>
		[Browsable(false)]
		public Type EnumTyp
		{
			get { return mEnumTyp; }
			set
			{
				mEnumTyp = value;
				Items.Clear();
				if (value != null)
				{
					foreach (object lWert in Enum.GetValues(value))
						if (!Items.Contains(lWert)) Items.Add(lWert);
				}
			}
		}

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

		#endregion

		#region Methoden

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Hilfeanfrage an Hilfeklasse delegieren, nicht im Designmodus
			if (!DesignMode) NcHilfe.HilfeAnmelden(this);
		}

		/// <summary>
		/// Gibt den ausgewählten Enum-Wert zurück (null, wenn nichts ausgewählt ist).
		/// </summary>
		public object GetSelectedEnumEintrag()
		{
			return SelectedItem;
		}

		/// <summary>
		/// Wählt den übergebenen Enum-Wert in der Liste aus.
		/// </summary>
		public void SetSelectedEnumEintrag(Enum pEintrag)
		{
			SelectedItem = pEintrag;
		}

		#endregion
	}
}
