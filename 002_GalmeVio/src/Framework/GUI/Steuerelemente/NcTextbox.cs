/*
 * A Windows Forms text box that, once it is created at run time, applies its designer-set tooltip,
 * checks a permission key against the rights management to show, hide or disable itself, and
 * passes help requests to the shared help handler. All settings are plain properties that are read
 * only during OnCreateControl, so later changes to the tooltip or rights properties have no
 * visible effect. In the designer, none of these steps run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;


namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Klasse für GalmeVio - Textboxen
	/// </summary>
	public class NcTextBox : TextBox, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiControl, NiHelpControl
	{
		#region Abzählungen

		/// <summary>
		/// Status der Rechte für dieses Steuerelement
		/// </summary>
		private enum NeRechteStatusEnum
		{
			/// <summary>
			/// Das Steuerelement wird angezeigt.
			/// </summary>
			aktiv = 10,
			/// <summary>
			/// Das Steuerelement wird nicht dargestellt.
			/// </summary>
			inaktiv = 20,
			/// <summary>
			/// Das Steuerelement wird inaktiv dargestellt
			/// </summary>
			disabled = 30,
		}

		#endregion

		#region Felder

		/// <summary>
		/// Titel für den ToolTip
		/// </summary>
		private string mToolTipTitle = string.Empty;
		
		/// <summary>
		/// Text für den ToolTip
		/// </summary>
		private string mToolTipText = string.Empty;
		
		/// <summary>
		/// Das ToolTipObjekt zur Verwaltung der ToolTips
		/// </summary>
		protected ToolTip mToolTip = new ToolTip();
		
		/// <summary>
		/// Rechteverwaltungsenums auf die sich die Rechte beziehen
		/// </summary>
		private string mRechteVerwaltung = string.Empty;

		/// <summary>
		/// Gibt an ob die Rechte aktiviert sind
		/// </summary>
		private bool mRechteAktiviert;

		/// <summary>
		/// Gibt an ob es sich um ein selbsthaltendes Steuerelement handelt
		/// </summary>
		private bool mSelbsthaltend;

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
			// Read once in OnCreateControl; setting it later does not update the tooltip that is
			// already shown.
			get { return mToolTipText; }
			set { mToolTipText = value; }
		}

		/// <summary>
		/// Legt die Rechte für das Steuerelement fest
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt die Rechte für das Steuerelement fest."), DefaultValue("")]
		public string RechteVerwaltung
		{
			// Key handed to the rights check together with the form and control name; it is used
			// only when RechteAktiviert is true.
			get { return mRechteVerwaltung; }
			set { mRechteVerwaltung = value; }
		}

		/// <summary>
		/// Gibt an ob die Rechteverwaltung aktiviert ist
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt fest, ob die Rechte aktiviert sind."), DefaultValue(false)]
		public bool RechteAktiviert
		{
			get { return mRechteAktiviert; }
			set { mRechteAktiviert = value; }
		}

		/// <summary>
		/// Legt fest ob das Steuerelement selbsthaltend ist
		/// </summary>
		[Browsable(true), Category("GalmeVio"), Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht."), DefaultValue(false)]
		public bool Selbsthaltend
		{
			get { return mSelbsthaltend; }
			set { mSelbsthaltend = value; }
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

		public NcTextBox()
		{
		}

		/// <summary>
		/// Designer constructor: registers the control with the container, so it is disposed
		/// together with that container.
		/// </summary>
		public NcTextBox(System.ComponentModel.IContainer container)
		{
			//Required for Windows.Forms Class Composition Designer support
			container.Add(this);
		}

		#endregion

		#region Methoden

		protected override void OnCreateControl()
		{
			// The base call comes first, so the control exists before the tooltip, rights and help
			// are attached to it.
			base.OnCreateControl();

			// weitere Funktionen nicht im Designmodus aufrufen
			if (this.DesignMode)
			{
				// Returning here keeps the designer from calling into NcEnvironment for the
				// tooltip, rights and help setup.
				return;
			}

			if (mSelbsthaltend)
			{
				// selbsthaltende Objekte werden momentan nicht unterstützt
			}

			// ToolTips verarbeiten
			mToolTip.ToolTipTitle = mToolTipTitle;
			// The title is set on the shared ToolTip object before the text is assigned to this
			// control.
			mToolTip.SetToolTip(this, mToolTipText);

			// Rechteverwaltung einlesen
			if (mRechteAktiviert)
			{
				NeRechteStatusEnum tmpRechtestatus = NeRechteStatusEnum.aktiv;

				// die Rechte erfassen
				string tmpRechteVerlauf = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());

				// The rights path has the form "FullFormTypeName->ControlName"; this path,
				// together with the RechteVerwaltung key, decides the status.
				tmpRechtestatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, tmpRechteVerlauf);

				// Rechtestatus setzen
				if (tmpRechtestatus == NeRechteStatusEnum.aktiv) this.Visible = true;
				// Each status is checked on its own: aktiv forces Visible to true, disabled only
				// clears Enabled and leaves visibility alone, inaktiv hides the control; any other
				// value leaves it unchanged.
				if (tmpRechtestatus == NeRechteStatusEnum.disabled) this.Enabled = false;
				if (tmpRechtestatus == NeRechteStatusEnum.inaktiv) this.Visible = false;
			}

			// Hilfeanfrage an Hilfeklasse delegieren
			NcHilfe.HilfeAnmelden(this);
		}
		
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);

			if (mSelbsthaltend)
			{
			}
		}
		#endregion
	}
}
