namespace GalmeVio.Framework.Filter.Export
{
    partial class NcFilterItemEinstellung
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcFilterItemEinstellung));
            this.pnlButtonleiste = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.btnSpeichern = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlButtonleiste.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtonleiste
            // 
            this.pnlButtonleiste.Controls.Add(this.btnSpeichern);
            resources.ApplyResources(this.pnlButtonleiste, "pnlButtonleiste");
            this.pnlButtonleiste.EmbeddedHelpIDs = null;
            this.pnlButtonleiste.HelpID = null;
            this.pnlButtonleiste.Name = "pnlButtonleiste";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.EmbeddedHelpIDs = null;
            this.btnSpeichern.HelpID = null;
            resources.ApplyResources(this.btnSpeichern, "btnSpeichern");
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // pnlEinstellungen
            // 
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            this.pnlEinstellungen.EmbeddedHelpIDs = null;
            this.pnlEinstellungen.HelpID = null;
            this.pnlEinstellungen.Name = "pnlEinstellungen";
            // 
            // NcFilterItemEinstellung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlEinstellungen);
            this.Controls.Add(this.pnlButtonleiste);
            this.Name = "NcFilterItemEinstellung";
            this.pnlButtonleiste.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlButtonleiste;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnSpeichern;
        protected GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlEinstellungen;
    }
}
