/*
 * Fixed-size modal dialog that shows a text configurator view above a button bar whose one button
 * closes the form.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    internal class NcTextKonfiguratorForm : GalmeVio.Framework.GUI.Steuerelemente.NcForm
    {
        private System.ComponentModel.IContainer components = null;
        public NcButton btnSchliessen;
        private NcPanel pnlButtonleiste;
        private NcPanel pnlTextKonfiguratorView;

        public NcTextKonfiguratorForm()
        {
            InitializeComponent();

        }

        internal void TextkonfiguratorViewLaden(NcTextKonfiguratorView pView)
        {
            // The caller owns the view; it is docked to fill the panel, so it resizes with the
            // dialog.
            pView.Dock = DockStyle.Fill;
            this.pnlTextKonfiguratorView.Controls.Add(pView);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTextKonfiguratorForm));
            this.btnSchliessen = new NcButton(this.components);
            this.pnlButtonleiste = new NcPanel(this.components);
            this.pnlTextKonfiguratorView = new NcPanel(this.components);
            this.pnlButtonleiste.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.EmbeddedHelpIDs = null;
            this.btnSchliessen.HelpID = null;
            resources.ApplyResources(this.btnSchliessen, "btnSchliessen");
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.ToolTipText = "Schliessen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // pnlButtonleiste
            // 
            this.pnlButtonleiste.Controls.Add(this.btnSchliessen);
            resources.ApplyResources(this.pnlButtonleiste, "pnlButtonleiste");
            this.pnlButtonleiste.EmbeddedHelpIDs = null;
            this.pnlButtonleiste.HelpID = null;
            this.pnlButtonleiste.Name = "pnlButtonleiste";
            // 
            // pnlTextKonfiguratorView
            // 
            resources.ApplyResources(this.pnlTextKonfiguratorView, "pnlTextKonfiguratorView");
            this.pnlTextKonfiguratorView.EmbeddedHelpIDs = null;
            this.pnlTextKonfiguratorView.HelpID = null;
            this.pnlTextKonfiguratorView.Name = "pnlTextKonfiguratorView";
            // 
            // NcTextKonfiguratorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTextKonfiguratorView);
            this.Controls.Add(this.pnlButtonleiste);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcTextKonfiguratorForm";
            this.pnlButtonleiste.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
    }
}
