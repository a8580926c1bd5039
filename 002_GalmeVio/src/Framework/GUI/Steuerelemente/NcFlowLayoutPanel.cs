/*
 * A Windows Forms flow layout panel of the program that carries the help IDs the designers
 * set, so the F1 help finds its way up through it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - FlowLayoutPanels
	/// </summary>
	public class NcFlowLayoutPanel : FlowLayoutPanel, NiHelpControl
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

		#region Konstruktoren

		public NcFlowLayoutPanel()
		{
		}

		/// <summary>
		/// Designer-Konstruktor: meldet das Steuerelement beim Container an, damit es mit ihm
		/// freigegeben wird.
		/// </summary>
		public NcFlowLayoutPanel(IContainer container)
		{
			container.Add(this);
		}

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
