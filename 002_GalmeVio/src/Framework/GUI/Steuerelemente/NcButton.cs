/*
 * A Windows Forms button of the program that carries the help IDs the designers set and shows
 * its designer-set tooltip once it is created at run time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - Schaltflächen
	/// </summary>
	public class NcButton : Button, NiHelpControl
	{
		#region Felder

		/// <summary>
		/// Titel für den ToolTip
		/// </summary>
		private string mToolTipTitle = string.Empty;

		/// <summary>
		/// Text für den ToolTip
		/// </summary>
		private string mToolTipText = string.Empty;

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Titel für den ToolTip
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt den Titel für den ToolTip fest."), DefaultValue("")]
		public string ToolTipTitle
		{
			get { return mToolTipTitle; }
			set { mToolTipTitle = value; }
		}

		/// <summary>
		/// Text für den ToolTip
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt den Text für den ToolTip fest."), DefaultValue("")]
		public string ToolTipText
		{
			get { return mToolTipText; }
			set { mToolTipText = value; }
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

		#region Konstruktoren

		public NcButton()
		{
		}

		/// <summary>
		/// Designer-Konstruktor: meldet das Steuerelement beim Container an, damit es mit ihm
		/// freigegeben wird.
		/// </summary>
		public NcButton(IContainer container)
		{
			container.Add(this);
		}

		#endregion

		#region Methoden

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// weitere Funktionen nicht im Designmodus aufrufen
			if (this.DesignMode)
				return;

			// Hilfeanfrage an Hilfeklasse delegieren
			NcHilfe.HilfeAnmelden(this);

			// ToolTip nur anlegen, wenn der Designer einen Text gesetzt hat
			if (!string.IsNullOrEmpty(mToolTipText))
			{
				ToolTip lToolTip = new ToolTip();
				lToolTip.ToolTipTitle = mToolTipTitle;
				lToolTip.SetToolTip(this, mToolTipText);
			}
		}

		#endregion
	}
}
