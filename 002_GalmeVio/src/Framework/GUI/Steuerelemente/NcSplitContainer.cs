/*
 * Extends the WinForms SplitContainer with designer properties for a tooltip, a rights check, help
 * IDs and a preset splitter ratio. The ratio is applied once, on a resize after the control sits
 * inside an NcForm, and only for containers built with an IContainer, since only that constructor
 * subscribes to Resize. Tooltip and rights are applied in OnCreateControl outside design mode,
 * where the rights service returns a status that can show, hide or disable the control.
 */
using System;
using System.ComponentModel;
using GalmeVio.Common;
using GalmeVio.Common.Framework;
using GalmeVio.Common.Framework.GUI;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.RechteVerwaltung;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// Anpassung des Standard-SplitContainer Steuerelements.
	/// </summary>
	public class NcSplitContainer : SplitContainer,
		NiRechteVerwaltedControl,
		NiToolTipControl, NiControl, NiHelpControl,
		NiBenachrichtigungsControl
	{
		#region Splitterverhaeltnis

		/// <summary>
		/// Presets for the first panel's share of the height: two thirds, three fifths, or half.
		/// </summary>
		public enum NeSplitterVerhaeltnis
		{
			ZweiDrittelEinDrittel,
			DreiFuenftelZweiFuenftel,
			HalbHalb
		}

		protected NeSplitterVerhaeltnis mSplitterVerhaeltnis;

		[Category("GalmeVio")]
		[Description("Legt fest ob die Größenanpassung per Splitterverhältnis verwendet werden soll.")]
		[Browsable(true)]
		public bool SplitterVerhaeltnisVerwenden
		{
			get { return mSplitterVerhaeltnisVerwenden; }
			set { mSplitterVerhaeltnisVerwenden = value; }
		}

		protected bool mSplitterVerhaeltnisVerwenden;

		[Category("GalmeVio")]
		[Description("Legt fest in welchem Verhältnis der Splitter standardmäßig positioniert werden soll.")]
		[Browsable(true)]
		public NeSplitterVerhaeltnis SplitterVerhaeltnis
		{
			get { return mSplitterVerhaeltnis; }
			set { mSplitterVerhaeltnis = value; }
		}

		#endregion
		#region VARIABLEN

		protected ToolTip mToolTip = new ToolTip();

		protected override void Dispose(bool disposing)
		{
			if (disposing) mToolTip.Dispose();
			base.Dispose(disposing);
		}

		private string mRechteVerwaltung = string.Empty;
		private bool mRechteAktiviert;

		private string mToolTipTitle = "";
		private string mToolTipText = "";

		#endregion

		#region PROPERTIES

		[Category("GalmeVio")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Legt den Titel für den ToolTip fest.")]
		public string ToolTipTitle
		{
			get { return mToolTipTitle; }
			// Setters only store the value; it reaches the tooltip in OnCreateControl, so changes
			// after creation are not shown.
			set { mToolTipTitle = value; }
		}

		[Category("GalmeVio")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Legt den Text für den ToolTip fest.")]
		public string ToolTipText
		{
			get { return mToolTipText; }
			set { mToolTipText = value; }
		}

		#region NiRechteVerwaltedControl Members

		[Category("GalmeVio")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Legt die Rechte für das Steuerelement fest.")]
		public string RechteVerwaltung
		{
			get { return mRechteVerwaltung; }
			set { mRechteVerwaltung = value; }
		}

		#region Members

		/// <summary>
		/// The numbers must match what PruefeRecht returns; any other value leaves visibility and
		/// enabled state as they are.
		/// </summary>
		private enum NeRechteStatusEnum
		{
			aktiv = 10,
			inaktiv = 20,
			disabled = 30
		}

		#endregion

		[Category("GalmeVio")]
		[Browsable(true)]
		[DefaultValue(false)]
		[Description("Legt fest, ob die Rechte aktiviert sind.")]
		public bool RechteAktiviert
		{
			get { return mRechteAktiviert; }
			set { mRechteAktiviert = value; }
		}

		#endregion

		#region HilfeControl Members

		/// <summary>
		/// ID unter der die Onlinehilfe aufgerufen wird.
		/// </summary>
		[Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
		public string HelpID { get; set; }

		#endregion

		#region EmbeddedHelpControl Members

		/// <summary>
		/// IDs die bei der Einbettung von Hilfemasken verwendet wird.
		/// </summary>
		[Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
		public string[] EmbeddedHelpIDs { get; set; }

		#endregion

		#endregion

		#region Konstruktoren

		public NcSplitContainer()
		{
		}

		public NcSplitContainer(IContainer container)
		{
			if (DesignMode) return;
			container.Add(this);

			Resize += SplitContainerResizeEventHandler;
		}
		#endregion

		#region Events

		#region NiControl Members

		public void OnControlAngezeigt()
		{
		}

		public bool BeforeControlVerlassen()
		{
			return true;
		}

		public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
		{
			return true;
		}

		#endregion

		private bool mInitialisiert = false;

		private void SplitContainerResizeEventHandler(object sender, EventArgs e)
		{
			// Stays false until a ratio has been set, so a missing NcForm ancestor or a thrown
			// exception means the next resize tries again; with the ratio feature off the handler
			// runs on every resize but changes nothing.
			if (!mInitialisiert)
			{
				// Walks up the parent chain to the nearest NcForm; resizes before the control is
				// inside such a form are ignored.
				Control lControl = Parent;
				NcForm lForm = null;
				while (lControl != null)
				{
					if (lControl is NcForm)
					{
						lForm = lControl as NcForm;
						break;
					}
					lControl = lControl.Parent;
				}

				if (lForm == null)
					return;

				if (mSplitterVerhaeltnisVerwenden)
				{
					try
					{
						switch (mSplitterVerhaeltnis)
						{
							case NeSplitterVerhaeltnis.ZweiDrittelEinDrittel:
								// Division happens first on integers: with Height 100 this gives
								// 33 * 2 = 66, three fifths gives 20 * 3 = 60, and half gives 50.
								SplitterDistance = Height / 3 * 2;
								break;
							case NeSplitterVerhaeltnis.DreiFuenftelZweiFuenftel:
								SplitterDistance = Height / 5 * 3;
								break;
							case NeSplitterVerhaeltnis.HalbHalb:
								SplitterDistance = Height / 2;
								break;
							default:
								break;
						}
						// Reached only after a successful assignment; if SplitterDistance rejects
						// the value, the catch leaves this false.
						mInitialisiert = true;
					}
					catch
					{
					}
				}
			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (DesignMode) return;

			mToolTip.ToolTipTitle = mToolTipTitle;
			mToolTip.SetToolTip(this, mToolTipText);

			#region Rechteverwaltung

			if (mRechteAktiviert)
			{
				NeRechteStatusEnum lStatus = NeRechteStatusEnum.inaktiv;
				// The right is keyed by the form's full type name and the control name, e.g.
				// Namespace.KundenForm->scMain.
				String lRecht = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());

				lStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lRecht);

				// The statuses act independently: aktiv shows the control, disabled only disables
				// it, inaktiv hides it.
				if (lStatus == NeRechteStatusEnum.aktiv)
					Visible = true;
				if (lStatus == NeRechteStatusEnum.disabled)
					Enabled = false;
				if (lStatus == NeRechteStatusEnum.inaktiv)
					Visible = false;
			}

			#endregion

			// Help requests go to the shared help handler; this line is reached only outside
			// design mode.
			NcHilfe.HilfeAnmelden(this);
		}
		#endregion
	}
}
