/*
 * Vom Designer erzeugter Aufbau der Konfigurationsansicht des PHP-Connectors; Lage und Texte
 * stehen in NcPHPConnectorView.resx.
 */
namespace GalmeVio.Framework.Interface.PHPConnector
{
    partial class NcPHPConnectorView
    {
        private System.ComponentModel.IContainer components = null;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbURL;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtURL;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBenutzer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtBenutzer;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbPasswort;
        private GalmeVio.Framework.GUI.Steuerelemente.NcTextBox txtPasswort;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxGZip;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxUTF8;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxVerzoegerung;
        private System.Windows.Forms.NumericUpDown nudVerzoegerung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnVerbindungTesten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVerbindungsStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcPHPConnectorView));
            this.lbURL = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtURL = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.cbxGZip = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxUTF8 = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxVerzoegerung = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.nudVerzoegerung = new System.Windows.Forms.NumericUpDown();
            this.btnVerbindungTesten = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbVerbindungsStatus = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudVerzoegerung)).BeginInit();
            this.SuspendLayout();
            // 
            // lbURL
            // 
            resources.ApplyResources(this.lbURL, "lbURL");
            this.lbURL.Name = "lbURL";
            // 
            // txtURL
            // 
            resources.ApplyResources(this.txtURL, "txtURL");
            this.txtURL.Name = "txtURL";
            this.txtURL.TextChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // lbBenutzer
            // 
            resources.ApplyResources(this.lbBenutzer, "lbBenutzer");
            this.lbBenutzer.Name = "lbBenutzer";
            // 
            // txtBenutzer
            // 
            resources.ApplyResources(this.txtBenutzer, "txtBenutzer");
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.TextChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // lbPasswort
            // 
            resources.ApplyResources(this.lbPasswort, "lbPasswort");
            this.lbPasswort.Name = "lbPasswort";
            // 
            // txtPasswort
            // 
            resources.ApplyResources(this.txtPasswort, "txtPasswort");
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.UseSystemPasswordChar = true;
            this.txtPasswort.TextChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // cbxGZip
            // 
            resources.ApplyResources(this.cbxGZip, "cbxGZip");
            this.cbxGZip.Name = "cbxGZip";
            this.cbxGZip.UseVisualStyleBackColor = true;
            this.cbxGZip.CheckedChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // cbxUTF8
            // 
            resources.ApplyResources(this.cbxUTF8, "cbxUTF8");
            this.cbxUTF8.Name = "cbxUTF8";
            this.cbxUTF8.UseVisualStyleBackColor = true;
            this.cbxUTF8.CheckedChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // cbxVerzoegerung
            // 
            resources.ApplyResources(this.cbxVerzoegerung, "cbxVerzoegerung");
            this.cbxVerzoegerung.Name = "cbxVerzoegerung";
            this.cbxVerzoegerung.UseVisualStyleBackColor = true;
            this.cbxVerzoegerung.CheckedChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // nudVerzoegerung
            // 
            resources.ApplyResources(this.nudVerzoegerung, "nudVerzoegerung");
            this.nudVerzoegerung.Enabled = false;
            this.nudVerzoegerung.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudVerzoegerung.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.nudVerzoegerung.Name = "nudVerzoegerung";
            this.nudVerzoegerung.ValueChanged += new System.EventHandler(this.EingabeGeaendert);
            // 
            // btnVerbindungTesten
            // 
            resources.ApplyResources(this.btnVerbindungTesten, "btnVerbindungTesten");
            this.btnVerbindungTesten.Name = "btnVerbindungTesten";
            this.btnVerbindungTesten.UseVisualStyleBackColor = true;
            this.btnVerbindungTesten.Click += new System.EventHandler(this.btnVerbindungTesten_Click);
            // 
            // lbVerbindungsStatus
            // 
            resources.ApplyResources(this.lbVerbindungsStatus, "lbVerbindungsStatus");
            this.lbVerbindungsStatus.Name = "lbVerbindungsStatus";
            // 
            // NcPHPConnectorView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbURL);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.lbBenutzer);
            this.Controls.Add(this.txtBenutzer);
            this.Controls.Add(this.lbPasswort);
            this.Controls.Add(this.txtPasswort);
            this.Controls.Add(this.cbxGZip);
            this.Controls.Add(this.cbxUTF8);
            this.Controls.Add(this.cbxVerzoegerung);
            this.Controls.Add(this.nudVerzoegerung);
            this.Controls.Add(this.btnVerbindungTesten);
            this.Controls.Add(this.lbVerbindungsStatus);
            this.Name = "NcPHPConnectorView";
            ((System.ComponentModel.ISupportInitialize)(this.nudVerzoegerung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
