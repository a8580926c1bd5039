namespace GalmeVio.Framework.Dokumentation.Ticket
{
    partial class NcTicketView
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTicketView));
            this.btnLogdatenSenden = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.txtFehlerBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.pbTicketLogo = new System.Windows.Forms.PictureBox();
            this.txtInfo = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.ncTextBox1 = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBetreff = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBetreffMindestlaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBeschreibungMindestlaenge = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxKategorie = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbKategorie = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogdatenSenden
            // 
            this.btnLogdatenSenden.EmbeddedHelpIDs = null;
            this.btnLogdatenSenden.HelpID = "t_1437";
            resources.ApplyResources(this.btnLogdatenSenden, "btnLogdatenSenden");
            this.btnLogdatenSenden.Name = "btnLogdatenSenden";
            this.btnLogdatenSenden.UseVisualStyleBackColor = true;
            this.btnLogdatenSenden.Click += new System.EventHandler(this.btnLogdatenSenden_Click);
            // 
            // txtFehlerBeschreibung
            // 
            this.txtFehlerBeschreibung.EmbeddedHelpIDs = null;
            this.txtFehlerBeschreibung.HelpID = null;
            resources.ApplyResources(this.txtFehlerBeschreibung, "txtFehlerBeschreibung");
            this.txtFehlerBeschreibung.Name = "txtFehlerBeschreibung";
            // 
            // pbTicketLogo
            // 
            this.pbTicketLogo.Image = GalmeVio.Framework.Properties.Resources.MeinTicket_72x72;
            resources.ApplyResources(this.pbTicketLogo, "pbTicketLogo");
            this.pbTicketLogo.Name = "pbTicketLogo";
            this.pbTicketLogo.TabStop = false;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.EmbeddedHelpIDs = null;
            this.txtInfo.HelpID = null;
            resources.ApplyResources(this.txtInfo, "txtInfo");
            this.txtInfo.Name = "txtInfo";
            // 
            // ncTextBox1
            // 
            this.ncTextBox1.EmbeddedHelpIDs = null;
            this.ncTextBox1.HelpID = null;
            resources.ApplyResources(this.ncTextBox1, "ncTextBox1");
            this.ncTextBox1.Name = "ncTextBox1";
            // 
            // lbBetreff
            // 
            resources.ApplyResources(this.lbBetreff, "lbBetreff");
            this.lbBetreff.EmbeddedHelpIDs = null;
            this.lbBetreff.HelpID = null;
            this.lbBetreff.Name = "lbBetreff";
            // 
            // lbBetreffMindestlaenge
            // 
            resources.ApplyResources(this.lbBetreffMindestlaenge, "lbBetreffMindestlaenge");
            this.lbBetreffMindestlaenge.EmbeddedHelpIDs = null;
            this.lbBetreffMindestlaenge.HelpID = null;
            this.lbBetreffMindestlaenge.Name = "lbBetreffMindestlaenge";
            // 
            // lbBeschreibungMindestlaenge
            // 
            resources.ApplyResources(this.lbBeschreibungMindestlaenge, "lbBeschreibungMindestlaenge");
            this.lbBeschreibungMindestlaenge.EmbeddedHelpIDs = null;
            this.lbBeschreibungMindestlaenge.HelpID = null;
            this.lbBeschreibungMindestlaenge.Name = "lbBeschreibungMindestlaenge";
            // 
            // lbBeschreibung
            // 
            resources.ApplyResources(this.lbBeschreibung, "lbBeschreibung");
            this.lbBeschreibung.EmbeddedHelpIDs = null;
            this.lbBeschreibung.HelpID = null;
            this.lbBeschreibung.Name = "lbBeschreibung";
            // 
            // cbxKategorie
            // 
            this.cbxKategorie.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKategorie.EmbeddedHelpIDs = null;
            this.cbxKategorie.EnumTyp = null;
            this.cbxKategorie.FormattingEnabled = true;
            this.cbxKategorie.HelpID = null;
            resources.ApplyResources(this.cbxKategorie, "cbxKategorie");
            this.cbxKategorie.Name = "cbxKategorie";
            // 
            // lbKategorie
            // 
            resources.ApplyResources(this.lbKategorie, "lbKategorie");
            this.lbKategorie.EmbeddedHelpIDs = null;
            this.lbKategorie.HelpID = null;
            this.lbKategorie.Name = "lbKategorie";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = "t_1437";
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // NcTicketView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.lbKategorie);
            this.Controls.Add(this.cbxKategorie);
            this.Controls.Add(this.lbBeschreibung);
            this.Controls.Add(this.lbBeschreibungMindestlaenge);
            this.Controls.Add(this.lbBetreffMindestlaenge);
            this.Controls.Add(this.lbBetreff);
            this.Controls.Add(this.ncTextBox1);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.txtFehlerBeschreibung);
            this.Controls.Add(this.btnLogdatenSenden);
            this.Controls.Add(this.pbTicketLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpID = "t_1351";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcTicketView";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NcTicketView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLogdatenSenden;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtFehlerBeschreibung;
        private System.Windows.Forms.PictureBox pbTicketLogo;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtInfo;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox ncTextBox1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBetreff;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBetreffMindestlaenge;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeschreibungMindestlaenge;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBeschreibung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcComboBox cbxKategorie;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbKategorie;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAbbrechen;
    }
}
