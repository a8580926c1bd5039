/*
 * Start page that fills its parent and hosts a WPF widget container through an ElementHost docked
 * over the whole control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Properties;
using Font = System.Drawing.Font;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI
{
	public class NcStartseite : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Integration.ElementHost elementHost;
		private NcWidgetContainer ncWidgetContainer1;
		private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlFeedback;
		private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbFeedback;
		private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFeedback;
		private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnFeedbackSenden;
		private NcWidgetContainerSeite mStartSeite;

		public NcStartseite()
		{
			InitializeComponent();
			RegistriereFilterMenueEintraege();

			// Set after InitializeComponent so the page stretches with its host instead of keeping
			// the designer size of 864 by 581.
			this.Dock = DockStyle.Fill;
			Initialisieren();
		}

		private void btnFeedbackSenden_Click(object sender, EventArgs e)
		{
			// FeedbackEmailVersenden is internal, so other code in the assembly can trigger the
			// same action as this click.
			FeedbackEmailVersenden();
		}

		private void Initialisieren()
		{
			ncWidgetContainer1.ParentControl = this;
			NcEnvironment.AppManager.WidgetContainerRegistrieren(ncWidgetContainer1);
			mStartSeite = new NcWidgetContainerSeite(ncWidgetContainer1, 0, 0, "Start");
			ncWidgetContainer1.SeiteHinzufuegen(mStartSeite);
		}

		/// <summary>
		/// Lädt die Apps der Startseite und zeigt sie an.
		/// </summary>
		public void Anzeigen()
		{
			mStartSeite.Anzeigen();
		}

		#region Private Methoden

		private void RegistriereFilterMenueEintraege()
		{
		}

		#endregion

		/// <summary>
		/// Sendet das Feedback wie das Ticket-Fenster seine Beschreibung: ein leeres Feedback meldet
		/// einen Hinweis, Erfolg und Fehler des Versands eine Meldung.
		/// </summary>
		internal void FeedbackEmailVersenden()
		{
			if (String.IsNullOrEmpty(txtFeedback.Text))
			{
				MessageBox.Show("Bitte geben Sie Ihr Feedback ein!", "Feedback fehlt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			try
			{
				new NcFeedbackModel().LogEmailversenden(txtFeedback.Text);
				txtFeedback.Clear();
				MessageBox.Show("Email erfolgreich versendet!", "Email versendet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				MessageBox.Show((ex.InnerException ?? ex).Message, "Fehler beim versenden der Email", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.elementHost = new System.Windows.Forms.Integration.ElementHost();
			this.ncWidgetContainer1 = new GalmeVio.Framework.Apps.Widgets.NcWidgetContainer();
			this.pnlFeedback = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel();
			this.lbFeedback = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel();
			this.txtFeedback = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox();
			this.btnFeedbackSenden = new GalmeVio.Framework.GUI.Steuerelemente.NcButton();
			this.pnlFeedback.SuspendLayout();
			this.SuspendLayout();
			// 
			// elementHost
			// 
			this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementHost.Location = new System.Drawing.Point(0, 0);
			this.elementHost.Name = "elementHost";
			this.elementHost.Size = new System.Drawing.Size(864, 581);
			this.elementHost.TabIndex = 5;
			this.elementHost.Text = "elementHost1";
			this.elementHost.Child = this.ncWidgetContainer1;
			// 
			// pnlFeedback
			// 
			this.pnlFeedback.Controls.Add(this.txtFeedback);
			this.pnlFeedback.Controls.Add(this.lbFeedback);
			this.pnlFeedback.Controls.Add(this.btnFeedbackSenden);
			this.pnlFeedback.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFeedback.Name = "pnlFeedback";
			this.pnlFeedback.Padding = new System.Windows.Forms.Padding(3);
			this.pnlFeedback.Size = new System.Drawing.Size(864, 29);
			this.pnlFeedback.TabIndex = 6;
			// 
			// lbFeedback
			// 
			this.lbFeedback.AutoSize = true;
			this.lbFeedback.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbFeedback.Name = "lbFeedback";
			this.lbFeedback.Padding = new System.Windows.Forms.Padding(0, 4, 3, 0);
			this.lbFeedback.Text = "Ihr Feedback:";
			// 
			// txtFeedback
			// 
			this.txtFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFeedback.Name = "txtFeedback";
			this.txtFeedback.TabIndex = 0;
			// 
			// btnFeedbackSenden
			// 
			this.btnFeedbackSenden.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFeedbackSenden.Name = "btnFeedbackSenden";
			this.btnFeedbackSenden.Size = new System.Drawing.Size(120, 23);
			this.btnFeedbackSenden.TabIndex = 1;
			this.btnFeedbackSenden.Text = "Feedback senden";
			this.btnFeedbackSenden.Click += new System.EventHandler(this.btnFeedbackSenden_Click);
			// 
			// NcStartseite
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.elementHost);
			this.Controls.Add(this.pnlFeedback);
			this.Name = "NcStartseite";
			this.Size = new System.Drawing.Size(864, 581);
			this.pnlFeedback.ResumeLayout(false);
			this.pnlFeedback.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
