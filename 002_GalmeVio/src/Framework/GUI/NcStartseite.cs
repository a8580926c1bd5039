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
using GalmeVio.Framework.Apps.Nachrichten;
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
		}

		public void Anzeigen()
		{
		}

		#region Private Methoden

		private void RegistriereFilterMenueEintraege()
		{
		}

		#endregion

		internal void FeedbackEmailVersenden()
		{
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
			// NcStartseite
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.elementHost);
			this.Name = "NcStartseite";
			this.Size = new System.Drawing.Size(864, 581);
			this.ResumeLayout(false);
		}
	}
}
