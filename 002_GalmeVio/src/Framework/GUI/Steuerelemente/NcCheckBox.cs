/*
 * A Windows Forms check box of the program that carries the help IDs the designers set. (The
 * WPF check box of the same name lives in GalmeVio.Framework.GUI.WPF.Steuerelemente.)
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - Kontrollkästchen
	/// </summary>
	public class NcCheckBox : CheckBox, NiHelpControl
	{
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

		#endregion

		#region Methoden

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Hilfeanfrage an Hilfeklasse delegieren, nicht im Designmodus
			if (!DesignMode) NcHilfe.HilfeAnmelden(this);
		}

		#endregion
	}
}
