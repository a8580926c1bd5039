namespace GalmeVio.Framework.Dokumentation.Info
{
    partial class NcInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcInfoView));
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbSupportRufnummer = new System.Windows.Forms.Label();
            this.lbSupportRufnummerText = new System.Windows.Forms.Label();
            this.llSupportCenter = new System.Windows.Forms.LinkLabel();
            this.lbSupportcenterText = new System.Windows.Forms.Label();
            this.lbSupportEmail = new System.Windows.Forms.Label();
            this.lbSupportEmailText = new System.Windows.Forms.Label();
            this.lbHomepage = new System.Windows.Forms.Label();
            this.llLink = new System.Windows.Forms.LinkLabel();
            this.lbLoggingdatenSenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnLogdatenSenden = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.txtFehlerBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbLogdatenErklaerung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            resources.ApplyResources(this.txtInfo, "txtInfo");
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GalmeVio.Framework.Properties.Resources.RenviTiaPro48x181Rand10;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lbSupportRufnummer
            // 
            resources.ApplyResources(this.lbSupportRufnummer, "lbSupportRufnummer");
            this.lbSupportRufnummer.Name = "lbSupportRufnummer";
            // 
            // lbSupportRufnummerText
            // 
            resources.ApplyResources(this.lbSupportRufnummerText, "lbSupportRufnummerText");
            this.lbSupportRufnummerText.Name = "lbSupportRufnummerText";
            // 
            // llSupportCenter
            // 
            resources.ApplyResources(this.llSupportCenter, "llSupportCenter");
            this.llSupportCenter.Name = "llSupportCenter";
            this.llSupportCenter.TabStop = true;
            this.llSupportCenter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSupportCenter_LinkClicked);
            // 
            // lbSupportcenterText
            // 
            resources.ApplyResources(this.lbSupportcenterText, "lbSupportcenterText");
            this.lbSupportcenterText.Name = "lbSupportcenterText";
            // 
            // lbSupportEmail
            // 
            resources.ApplyResources(this.lbSupportEmail, "lbSupportEmail");
            this.lbSupportEmail.Name = "lbSupportEmail";
            // 
            // lbSupportEmailText
            // 
            resources.ApplyResources(this.lbSupportEmailText, "lbSupportEmailText");
            this.lbSupportEmailText.Name = "lbSupportEmailText";
            // 
            // lbHomepage
            // 
            resources.ApplyResources(this.lbHomepage, "lbHomepage");
            this.lbHomepage.Name = "lbHomepage";
            // 
            // llLink
            // 
            resources.ApplyResources(this.llLink, "llLink");
            this.llLink.Name = "llLink";
            this.llLink.TabStop = true;
            this.llLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLink_LinkClicked);
            // 
            // lbLoggingdatenSenden
            // 
            resources.ApplyResources(this.lbLoggingdatenSenden, "lbLoggingdatenSenden");
            this.lbLoggingdatenSenden.EmbeddedHelpIDs = null;
            this.lbLoggingdatenSenden.HelpID = null;
            this.lbLoggingdatenSenden.Name = "lbLoggingdatenSenden";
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
            // lbLogdatenErklaerung
            // 
            resources.ApplyResources(this.lbLogdatenErklaerung, "lbLogdatenErklaerung");
            this.lbLogdatenErklaerung.EmbeddedHelpIDs = null;
            this.lbLogdatenErklaerung.HelpID = null;
            this.lbLogdatenErklaerung.Name = "lbLogdatenErklaerung";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbLogdatenErklaerung);
            this.Controls.Add(this.txtFehlerBeschreibung);
            this.Controls.Add(this.lbLoggingdatenSenden);
            this.Controls.Add(this.btnLogdatenSenden);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbSupportRufnummer);
            this.Controls.Add(this.lbSupportRufnummerText);
            this.Controls.Add(this.llSupportCenter);
            this.Controls.Add(this.lbSupportcenterText);
            this.Controls.Add(this.lbSupportEmail);
            this.Controls.Add(this.lbSupportEmailText);
            this.Controls.Add(this.lbHomepage);
            this.Controls.Add(this.llLink);
            this.Controls.Add(this.txtInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpID = "t_1351";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcInfoView";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NcInfoView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbSupportRufnummer;
        private System.Windows.Forms.Label lbSupportRufnummerText;
        private System.Windows.Forms.LinkLabel llSupportCenter;
        private System.Windows.Forms.Label lbSupportcenterText;
        private System.Windows.Forms.Label lbSupportEmail;
        private System.Windows.Forms.Label lbSupportEmailText;
        private System.Windows.Forms.Label lbHomepage;
        private System.Windows.Forms.LinkLabel llLink;
        private GUI.Steuerelemente.NcButton btnLogdatenSenden;
        private GUI.Steuerelemente.NcLabel lbLoggingdatenSenden;
        private GUI.Steuerelemente.NcTextBox txtFehlerBeschreibung;
        private GUI.Steuerelemente.NcLabel lbLogdatenErklaerung;
    }
}
