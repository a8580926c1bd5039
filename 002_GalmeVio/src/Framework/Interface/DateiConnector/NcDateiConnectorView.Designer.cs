namespace GalmeVio.Framework.Interface.DateiConnector
{
    partial class NcDateiConnectorView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponentendesigner generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcDateiConnectorView));
            this.gbxVerbindungsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.flVerbindungsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbDateiName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.cbxVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.cbxEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbEncoding = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlLokalerPfad = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlFTP = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtFTPPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPPasswort = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPBenutzer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtFTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFTPServer = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxSicherungsverzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbSicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxSicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.flSicherung = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlSicherungVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbSicherungverbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxSicherungVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pnlSicherungLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtSicherungLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnSicherungLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbSicherungLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlSicherungFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtSicherungFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbSicherungFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.flDateiConnectorView = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.gbxFehler = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbFehlersicherungVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxFehlerVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.flFehler = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.pnlFehlerVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbFehlerVerbindungsArt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbxFehlerVerbindungsart = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.pnlFehlerLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtFehlerLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.btnFehlerLokalesVerzeichnisAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbFehlerLokalesVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlFehlerFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.txtFehlerFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbFehlerFTPVerzeichnis = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxTriggerDateien = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbTriggerDateienVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlTriggerDateien = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbTriggerDateienSichern = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbDateinamenEndung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtTriggerDateinamenEndung = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.cbxTriggerdateienSichern = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxTriggerdateienVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.gbxVerbindungsdaten.SuspendLayout();
            this.flVerbindungsdaten.SuspendLayout();
            this.pnlDateiName.SuspendLayout();
            this.pnlVerbindungsArt.SuspendLayout();
            this.pnlEncoding.SuspendLayout();
            this.pnlLokalerPfad.SuspendLayout();
            this.pnlFTP.SuspendLayout();
            this.gbxSicherungsverzeichnis.SuspendLayout();
            this.flSicherung.SuspendLayout();
            this.pnlSicherungVerbindungsart.SuspendLayout();
            this.pnlSicherungLokalesVerzeichnis.SuspendLayout();
            this.pnlSicherungFTPVerzeichnis.SuspendLayout();
            this.flDateiConnectorView.SuspendLayout();
            this.gbxFehler.SuspendLayout();
            this.flFehler.SuspendLayout();
            this.pnlFehlerVerbindungsart.SuspendLayout();
            this.pnlFehlerLokalesVerzeichnis.SuspendLayout();
            this.pnlFehlerFTPVerzeichnis.SuspendLayout();
            this.gbxTriggerDateien.SuspendLayout();
            this.pnlTriggerDateien.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxVerbindungsdaten
            // 
            resources.ApplyResources(this.gbxVerbindungsdaten, "gbxVerbindungsdaten");
            this.gbxVerbindungsdaten.Controls.Add(this.flVerbindungsdaten);
            this.gbxVerbindungsdaten.EmbeddedHelpIDs = null;
            this.gbxVerbindungsdaten.HelpID = null;
            this.gbxVerbindungsdaten.Name = "gbxVerbindungsdaten";
            this.gbxVerbindungsdaten.TabStop = false;
            // 
            // flVerbindungsdaten
            // 
            resources.ApplyResources(this.flVerbindungsdaten, "flVerbindungsdaten");
            this.flVerbindungsdaten.Controls.Add(this.pnlDateiName);
            this.flVerbindungsdaten.Controls.Add(this.pnlVerbindungsArt);
            this.flVerbindungsdaten.Controls.Add(this.pnlEncoding);
            this.flVerbindungsdaten.Controls.Add(this.pnlLokalerPfad);
            this.flVerbindungsdaten.Controls.Add(this.pnlFTP);
            this.flVerbindungsdaten.EmbeddedHelpIDs = null;
            this.flVerbindungsdaten.HelpID = null;
            this.flVerbindungsdaten.Name = "flVerbindungsdaten";
            // 
            // pnlDateiName
            // 
            resources.ApplyResources(this.pnlDateiName, "pnlDateiName");
            this.pnlDateiName.Controls.Add(this.txtDateiName);
            this.pnlDateiName.Controls.Add(this.lbDateiName);
            this.pnlDateiName.EmbeddedHelpIDs = null;
            this.pnlDateiName.HelpID = null;
            this.pnlDateiName.Name = "pnlDateiName";
            // 
            // txtDateiName
            // 
            this.txtDateiName.EmbeddedHelpIDs = null;
            this.txtDateiName.HelpID = null;
            resources.ApplyResources(this.txtDateiName, "txtDateiName");
            this.txtDateiName.Name = "txtDateiName";
            this.txtDateiName.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbDateiName
            // 
            resources.ApplyResources(this.lbDateiName, "lbDateiName");
            this.lbDateiName.EmbeddedHelpIDs = null;
            this.lbDateiName.HelpID = null;
            this.lbDateiName.Name = "lbDateiName";
            // 
            // pnlVerbindungsArt
            // 
            resources.ApplyResources(this.pnlVerbindungsArt, "pnlVerbindungsArt");
            this.pnlVerbindungsArt.Controls.Add(this.cbxVerbindungsart);
            this.pnlVerbindungsArt.Controls.Add(this.lbVerbindungsArt);
            this.pnlVerbindungsArt.EmbeddedHelpIDs = null;
            this.pnlVerbindungsArt.HelpID = null;
            this.pnlVerbindungsArt.Name = "pnlVerbindungsArt";
            // 
            // cbxVerbindungsart
            // 
            this.cbxVerbindungsart.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxVerbindungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerbindungsart.EmbeddedHelpIDs = null;
            this.cbxVerbindungsart.EnumTyp = null;
            this.cbxVerbindungsart.FormattingEnabled = true;
            this.cbxVerbindungsart.HelpID = null;
            resources.ApplyResources(this.cbxVerbindungsart, "cbxVerbindungsart");
            this.cbxVerbindungsart.Name = "cbxVerbindungsart";
            this.cbxVerbindungsart.SelectedIndexChanged += new System.EventHandler(this.cbxVerbindungsart_SelectedIndexChanged);
            this.cbxVerbindungsart.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbVerbindungsArt
            // 
            resources.ApplyResources(this.lbVerbindungsArt, "lbVerbindungsArt");
            this.lbVerbindungsArt.EmbeddedHelpIDs = null;
            this.lbVerbindungsArt.HelpID = null;
            this.lbVerbindungsArt.Name = "lbVerbindungsArt";
            // 
            // pnlEncoding
            // 
            resources.ApplyResources(this.pnlEncoding, "pnlEncoding");
            this.pnlEncoding.Controls.Add(this.cbxEncoding);
            this.pnlEncoding.Controls.Add(this.lbEncoding);
            this.pnlEncoding.EmbeddedHelpIDs = null;
            this.pnlEncoding.HelpID = null;
            this.pnlEncoding.Name = "pnlEncoding";
            // 
            // cbxEncoding
            // 
            this.cbxEncoding.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEncoding.EmbeddedHelpIDs = null;
            this.cbxEncoding.EnumTyp = null;
            this.cbxEncoding.FormattingEnabled = true;
            this.cbxEncoding.HelpID = null;
            resources.ApplyResources(this.cbxEncoding, "cbxEncoding");
            this.cbxEncoding.Name = "cbxEncoding";
            this.cbxEncoding.SelectedIndexChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbEncoding
            // 
            resources.ApplyResources(this.lbEncoding, "lbEncoding");
            this.lbEncoding.EmbeddedHelpIDs = null;
            this.lbEncoding.HelpID = null;
            this.lbEncoding.Name = "lbEncoding";
            // 
            // pnlLokalerPfad
            // 
            resources.ApplyResources(this.pnlLokalerPfad, "pnlLokalerPfad");
            this.pnlLokalerPfad.Controls.Add(this.txtLokalesVerzeichnis);
            this.pnlLokalerPfad.Controls.Add(this.btnLokalesVerzeichnisAuswahl);
            this.pnlLokalerPfad.Controls.Add(this.lbLokalesVerzeichnis);
            this.pnlLokalerPfad.EmbeddedHelpIDs = null;
            this.pnlLokalerPfad.HelpID = null;
            this.pnlLokalerPfad.Name = "pnlLokalerPfad";
            // 
            // txtLokalesVerzeichnis
            // 
            this.txtLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.txtLokalesVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtLokalesVerzeichnis, "txtLokalesVerzeichnis");
            this.txtLokalesVerzeichnis.Name = "txtLokalesVerzeichnis";
            this.txtLokalesVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // btnLokalesVerzeichnisAuswahl
            // 
            this.btnLokalesVerzeichnisAuswahl.EmbeddedHelpIDs = null;
            this.btnLokalesVerzeichnisAuswahl.HelpID = null;
            resources.ApplyResources(this.btnLokalesVerzeichnisAuswahl, "btnLokalesVerzeichnisAuswahl");
            this.btnLokalesVerzeichnisAuswahl.Name = "btnLokalesVerzeichnisAuswahl";
            this.btnLokalesVerzeichnisAuswahl.UseVisualStyleBackColor = true;
            this.btnLokalesVerzeichnisAuswahl.Click += new System.EventHandler(this.btnLokalesVerzeichnisAuswahl_Click);
            // 
            // lbLokalesVerzeichnis
            // 
            resources.ApplyResources(this.lbLokalesVerzeichnis, "lbLokalesVerzeichnis");
            this.lbLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.lbLokalesVerzeichnis.HelpID = null;
            this.lbLokalesVerzeichnis.Name = "lbLokalesVerzeichnis";
            // 
            // pnlFTP
            // 
            resources.ApplyResources(this.pnlFTP, "pnlFTP");
            this.pnlFTP.Controls.Add(this.txtFTPPasswort);
            this.pnlFTP.Controls.Add(this.lbFTPPasswort);
            this.pnlFTP.Controls.Add(this.txtFTPBenutzer);
            this.pnlFTP.Controls.Add(this.lbFTPBenutzer);
            this.pnlFTP.Controls.Add(this.txtFTPVerzeichnis);
            this.pnlFTP.Controls.Add(this.lbFTPVerzeichnis);
            this.pnlFTP.Controls.Add(this.txtFTPServer);
            this.pnlFTP.Controls.Add(this.lbFTPServer);
            this.pnlFTP.EmbeddedHelpIDs = null;
            this.pnlFTP.HelpID = null;
            this.pnlFTP.Name = "pnlFTP";
            // 
            // txtFTPPasswort
            // 
            this.txtFTPPasswort.EmbeddedHelpIDs = null;
            this.txtFTPPasswort.HelpID = null;
            resources.ApplyResources(this.txtFTPPasswort, "txtFTPPasswort");
            this.txtFTPPasswort.Name = "txtFTPPasswort";
            this.txtFTPPasswort.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPPasswort
            // 
            resources.ApplyResources(this.lbFTPPasswort, "lbFTPPasswort");
            this.lbFTPPasswort.EmbeddedHelpIDs = null;
            this.lbFTPPasswort.HelpID = null;
            this.lbFTPPasswort.Name = "lbFTPPasswort";
            // 
            // txtFTPBenutzer
            // 
            this.txtFTPBenutzer.EmbeddedHelpIDs = null;
            this.txtFTPBenutzer.HelpID = null;
            resources.ApplyResources(this.txtFTPBenutzer, "txtFTPBenutzer");
            this.txtFTPBenutzer.Name = "txtFTPBenutzer";
            this.txtFTPBenutzer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPBenutzer
            // 
            resources.ApplyResources(this.lbFTPBenutzer, "lbFTPBenutzer");
            this.lbFTPBenutzer.EmbeddedHelpIDs = null;
            this.lbFTPBenutzer.HelpID = null;
            this.lbFTPBenutzer.Name = "lbFTPBenutzer";
            // 
            // txtFTPVerzeichnis
            // 
            this.txtFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.txtFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtFTPVerzeichnis, "txtFTPVerzeichnis");
            this.txtFTPVerzeichnis.Name = "txtFTPVerzeichnis";
            this.txtFTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPVerzeichnis
            // 
            resources.ApplyResources(this.lbFTPVerzeichnis, "lbFTPVerzeichnis");
            this.lbFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.lbFTPVerzeichnis.HelpID = null;
            this.lbFTPVerzeichnis.Name = "lbFTPVerzeichnis";
            // 
            // txtFTPServer
            // 
            this.txtFTPServer.EmbeddedHelpIDs = null;
            this.txtFTPServer.HelpID = null;
            resources.ApplyResources(this.txtFTPServer, "txtFTPServer");
            this.txtFTPServer.Name = "txtFTPServer";
            this.txtFTPServer.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFTPServer
            // 
            resources.ApplyResources(this.lbFTPServer, "lbFTPServer");
            this.lbFTPServer.EmbeddedHelpIDs = null;
            this.lbFTPServer.HelpID = null;
            this.lbFTPServer.Name = "lbFTPServer";
            // 
            // gbxSicherungsverzeichnis
            // 
            resources.ApplyResources(this.gbxSicherungsverzeichnis, "gbxSicherungsverzeichnis");
            this.gbxSicherungsverzeichnis.Controls.Add(this.lbSicherungVerwenden);
            this.gbxSicherungsverzeichnis.Controls.Add(this.cbxSicherungVerwenden);
            this.gbxSicherungsverzeichnis.Controls.Add(this.flSicherung);
            this.gbxSicherungsverzeichnis.EmbeddedHelpIDs = null;
            this.gbxSicherungsverzeichnis.HelpID = null;
            this.gbxSicherungsverzeichnis.Name = "gbxSicherungsverzeichnis";
            this.gbxSicherungsverzeichnis.TabStop = false;
            // 
            // lbSicherungVerwenden
            // 
            resources.ApplyResources(this.lbSicherungVerwenden, "lbSicherungVerwenden");
            this.lbSicherungVerwenden.EmbeddedHelpIDs = null;
            this.lbSicherungVerwenden.HelpID = null;
            this.lbSicherungVerwenden.Name = "lbSicherungVerwenden";
            // 
            // cbxSicherungVerwenden
            // 
            resources.ApplyResources(this.cbxSicherungVerwenden, "cbxSicherungVerwenden");
            this.cbxSicherungVerwenden.EmbeddedHelpIDs = null;
            this.cbxSicherungVerwenden.HelpID = null;
            this.cbxSicherungVerwenden.Name = "cbxSicherungVerwenden";
            this.cbxSicherungVerwenden.UseVisualStyleBackColor = true;
            this.cbxSicherungVerwenden.CheckedChanged += new System.EventHandler(this.cbxSicherungVerwenden_CheckedChanged);
            // 
            // flSicherung
            // 
            resources.ApplyResources(this.flSicherung, "flSicherung");
            this.flSicherung.Controls.Add(this.pnlSicherungVerbindungsart);
            this.flSicherung.Controls.Add(this.pnlSicherungLokalesVerzeichnis);
            this.flSicherung.Controls.Add(this.pnlSicherungFTPVerzeichnis);
            this.flSicherung.EmbeddedHelpIDs = null;
            this.flSicherung.HelpID = null;
            this.flSicherung.Name = "flSicherung";
            // 
            // pnlSicherungVerbindungsart
            // 
            resources.ApplyResources(this.pnlSicherungVerbindungsart, "pnlSicherungVerbindungsart");
            this.pnlSicherungVerbindungsart.Controls.Add(this.lbSicherungverbindungsArt);
            this.pnlSicherungVerbindungsart.Controls.Add(this.cbxSicherungVerbindungsart);
            this.pnlSicherungVerbindungsart.EmbeddedHelpIDs = null;
            this.pnlSicherungVerbindungsart.HelpID = null;
            this.pnlSicherungVerbindungsart.Name = "pnlSicherungVerbindungsart";
            // 
            // lbSicherungverbindungsArt
            // 
            resources.ApplyResources(this.lbSicherungverbindungsArt, "lbSicherungverbindungsArt");
            this.lbSicherungverbindungsArt.EmbeddedHelpIDs = null;
            this.lbSicherungverbindungsArt.HelpID = null;
            this.lbSicherungverbindungsArt.Name = "lbSicherungverbindungsArt";
            // 
            // cbxSicherungVerbindungsart
            // 
            this.cbxSicherungVerbindungsart.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxSicherungVerbindungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSicherungVerbindungsart.EmbeddedHelpIDs = null;
            this.cbxSicherungVerbindungsart.EnumTyp = null;
            this.cbxSicherungVerbindungsart.FormattingEnabled = true;
            this.cbxSicherungVerbindungsart.HelpID = null;
            resources.ApplyResources(this.cbxSicherungVerbindungsart, "cbxSicherungVerbindungsart");
            this.cbxSicherungVerbindungsart.Name = "cbxSicherungVerbindungsart";
            this.cbxSicherungVerbindungsart.SelectedIndexChanged += new System.EventHandler(this.cbxSicherungVerbindungsart_SelectedIndexChanged);
            // 
            // pnlSicherungLokalesVerzeichnis
            // 
            resources.ApplyResources(this.pnlSicherungLokalesVerzeichnis, "pnlSicherungLokalesVerzeichnis");
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.txtSicherungLokalesVerzeichnis);
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.btnSicherungLokalesVerzeichnisAuswahl);
            this.pnlSicherungLokalesVerzeichnis.Controls.Add(this.lbSicherungLokalesVerzeichnis);
            this.pnlSicherungLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlSicherungLokalesVerzeichnis.HelpID = null;
            this.pnlSicherungLokalesVerzeichnis.Name = "pnlSicherungLokalesVerzeichnis";
            // 
            // txtSicherungLokalesVerzeichnis
            // 
            this.txtSicherungLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.txtSicherungLokalesVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtSicherungLokalesVerzeichnis, "txtSicherungLokalesVerzeichnis");
            this.txtSicherungLokalesVerzeichnis.Name = "txtSicherungLokalesVerzeichnis";
            this.txtSicherungLokalesVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // btnSicherungLokalesVerzeichnisAuswahl
            // 
            this.btnSicherungLokalesVerzeichnisAuswahl.EmbeddedHelpIDs = null;
            this.btnSicherungLokalesVerzeichnisAuswahl.HelpID = null;
            resources.ApplyResources(this.btnSicherungLokalesVerzeichnisAuswahl, "btnSicherungLokalesVerzeichnisAuswahl");
            this.btnSicherungLokalesVerzeichnisAuswahl.Name = "btnSicherungLokalesVerzeichnisAuswahl";
            this.btnSicherungLokalesVerzeichnisAuswahl.UseVisualStyleBackColor = true;
            this.btnSicherungLokalesVerzeichnisAuswahl.Click += new System.EventHandler(this.btnLokalesVerzeichnisAuswahl_Click);
            // 
            // lbSicherungLokalesVerzeichnis
            // 
            resources.ApplyResources(this.lbSicherungLokalesVerzeichnis, "lbSicherungLokalesVerzeichnis");
            this.lbSicherungLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.lbSicherungLokalesVerzeichnis.HelpID = null;
            this.lbSicherungLokalesVerzeichnis.Name = "lbSicherungLokalesVerzeichnis";
            // 
            // pnlSicherungFTPVerzeichnis
            // 
            resources.ApplyResources(this.pnlSicherungFTPVerzeichnis, "pnlSicherungFTPVerzeichnis");
            this.pnlSicherungFTPVerzeichnis.Controls.Add(this.txtSicherungFTPVerzeichnis);
            this.pnlSicherungFTPVerzeichnis.Controls.Add(this.lbSicherungFTPVerzeichnis);
            this.pnlSicherungFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlSicherungFTPVerzeichnis.HelpID = null;
            this.pnlSicherungFTPVerzeichnis.Name = "pnlSicherungFTPVerzeichnis";
            // 
            // txtSicherungFTPVerzeichnis
            // 
            this.txtSicherungFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.txtSicherungFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtSicherungFTPVerzeichnis, "txtSicherungFTPVerzeichnis");
            this.txtSicherungFTPVerzeichnis.Name = "txtSicherungFTPVerzeichnis";
            this.txtSicherungFTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbSicherungFTPVerzeichnis
            // 
            resources.ApplyResources(this.lbSicherungFTPVerzeichnis, "lbSicherungFTPVerzeichnis");
            this.lbSicherungFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.lbSicherungFTPVerzeichnis.HelpID = null;
            this.lbSicherungFTPVerzeichnis.Name = "lbSicherungFTPVerzeichnis";
            // 
            // flDateiConnectorView
            // 
            resources.ApplyResources(this.flDateiConnectorView, "flDateiConnectorView");
            this.flDateiConnectorView.Controls.Add(this.gbxVerbindungsdaten);
            this.flDateiConnectorView.Controls.Add(this.gbxSicherungsverzeichnis);
            this.flDateiConnectorView.Controls.Add(this.gbxFehler);
            this.flDateiConnectorView.Controls.Add(this.gbxTriggerDateien);
            this.flDateiConnectorView.EmbeddedHelpIDs = null;
            this.flDateiConnectorView.HelpID = null;
            this.flDateiConnectorView.Name = "flDateiConnectorView";
            // 
            // gbxFehler
            // 
            resources.ApplyResources(this.gbxFehler, "gbxFehler");
            this.gbxFehler.Controls.Add(this.lbFehlersicherungVerwenden);
            this.gbxFehler.Controls.Add(this.cbxFehlerVerwenden);
            this.gbxFehler.Controls.Add(this.flFehler);
            this.gbxFehler.EmbeddedHelpIDs = null;
            this.gbxFehler.HelpID = null;
            this.gbxFehler.Name = "gbxFehler";
            this.gbxFehler.TabStop = false;
            // 
            // lbFehlersicherungVerwenden
            // 
            resources.ApplyResources(this.lbFehlersicherungVerwenden, "lbFehlersicherungVerwenden");
            this.lbFehlersicherungVerwenden.EmbeddedHelpIDs = null;
            this.lbFehlersicherungVerwenden.HelpID = null;
            this.lbFehlersicherungVerwenden.Name = "lbFehlersicherungVerwenden";
            // 
            // cbxFehlerVerwenden
            // 
            resources.ApplyResources(this.cbxFehlerVerwenden, "cbxFehlerVerwenden");
            this.cbxFehlerVerwenden.EmbeddedHelpIDs = null;
            this.cbxFehlerVerwenden.HelpID = null;
            this.cbxFehlerVerwenden.Name = "cbxFehlerVerwenden";
            this.cbxFehlerVerwenden.UseVisualStyleBackColor = true;
            this.cbxFehlerVerwenden.CheckedChanged += new System.EventHandler(this.cbxFehlerVerwenden_CheckedChanged);
            // 
            // flFehler
            // 
            resources.ApplyResources(this.flFehler, "flFehler");
            this.flFehler.Controls.Add(this.pnlFehlerVerbindungsart);
            this.flFehler.Controls.Add(this.pnlFehlerLokalesVerzeichnis);
            this.flFehler.Controls.Add(this.pnlFehlerFTPVerzeichnis);
            this.flFehler.EmbeddedHelpIDs = null;
            this.flFehler.HelpID = null;
            this.flFehler.Name = "flFehler";
            // 
            // pnlFehlerVerbindungsart
            // 
            resources.ApplyResources(this.pnlFehlerVerbindungsart, "pnlFehlerVerbindungsart");
            this.pnlFehlerVerbindungsart.Controls.Add(this.lbFehlerVerbindungsArt);
            this.pnlFehlerVerbindungsart.Controls.Add(this.cbxFehlerVerbindungsart);
            this.pnlFehlerVerbindungsart.EmbeddedHelpIDs = null;
            this.pnlFehlerVerbindungsart.HelpID = null;
            this.pnlFehlerVerbindungsart.Name = "pnlFehlerVerbindungsart";
            // 
            // lbFehlerVerbindungsArt
            // 
            resources.ApplyResources(this.lbFehlerVerbindungsArt, "lbFehlerVerbindungsArt");
            this.lbFehlerVerbindungsArt.EmbeddedHelpIDs = null;
            this.lbFehlerVerbindungsArt.HelpID = null;
            this.lbFehlerVerbindungsArt.Name = "lbFehlerVerbindungsArt";
            // 
            // cbxFehlerVerbindungsart
            // 
            this.cbxFehlerVerbindungsart.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxFehlerVerbindungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFehlerVerbindungsart.EmbeddedHelpIDs = null;
            this.cbxFehlerVerbindungsart.EnumTyp = null;
            this.cbxFehlerVerbindungsart.FormattingEnabled = true;
            this.cbxFehlerVerbindungsart.HelpID = null;
            resources.ApplyResources(this.cbxFehlerVerbindungsart, "cbxFehlerVerbindungsart");
            this.cbxFehlerVerbindungsart.Name = "cbxFehlerVerbindungsart";
            this.cbxFehlerVerbindungsart.SelectedIndexChanged += new System.EventHandler(this.cbxFehlerVerbindungsart_SelectedIndexChanged);
            // 
            // pnlFehlerLokalesVerzeichnis
            // 
            resources.ApplyResources(this.pnlFehlerLokalesVerzeichnis, "pnlFehlerLokalesVerzeichnis");
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.txtFehlerLokalesVerzeichnis);
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.btnFehlerLokalesVerzeichnisAuswahl);
            this.pnlFehlerLokalesVerzeichnis.Controls.Add(this.lbFehlerLokalesVerzeichnis);
            this.pnlFehlerLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlFehlerLokalesVerzeichnis.HelpID = null;
            this.pnlFehlerLokalesVerzeichnis.Name = "pnlFehlerLokalesVerzeichnis";
            // 
            // txtFehlerLokalesVerzeichnis
            // 
            this.txtFehlerLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.txtFehlerLokalesVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtFehlerLokalesVerzeichnis, "txtFehlerLokalesVerzeichnis");
            this.txtFehlerLokalesVerzeichnis.Name = "txtFehlerLokalesVerzeichnis";
            this.txtFehlerLokalesVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // btnFehlerLokalesVerzeichnisAuswahl
            // 
            this.btnFehlerLokalesVerzeichnisAuswahl.EmbeddedHelpIDs = null;
            this.btnFehlerLokalesVerzeichnisAuswahl.HelpID = null;
            resources.ApplyResources(this.btnFehlerLokalesVerzeichnisAuswahl, "btnFehlerLokalesVerzeichnisAuswahl");
            this.btnFehlerLokalesVerzeichnisAuswahl.Name = "btnFehlerLokalesVerzeichnisAuswahl";
            this.btnFehlerLokalesVerzeichnisAuswahl.UseVisualStyleBackColor = true;
            this.btnFehlerLokalesVerzeichnisAuswahl.Click += new System.EventHandler(this.btnLokalesVerzeichnisAuswahl_Click);
            // 
            // lbFehlerLokalesVerzeichnis
            // 
            resources.ApplyResources(this.lbFehlerLokalesVerzeichnis, "lbFehlerLokalesVerzeichnis");
            this.lbFehlerLokalesVerzeichnis.EmbeddedHelpIDs = null;
            this.lbFehlerLokalesVerzeichnis.HelpID = null;
            this.lbFehlerLokalesVerzeichnis.Name = "lbFehlerLokalesVerzeichnis";
            // 
            // pnlFehlerFTPVerzeichnis
            // 
            resources.ApplyResources(this.pnlFehlerFTPVerzeichnis, "pnlFehlerFTPVerzeichnis");
            this.pnlFehlerFTPVerzeichnis.Controls.Add(this.txtFehlerFTPVerzeichnis);
            this.pnlFehlerFTPVerzeichnis.Controls.Add(this.lbFehlerFTPVerzeichnis);
            this.pnlFehlerFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.pnlFehlerFTPVerzeichnis.HelpID = null;
            this.pnlFehlerFTPVerzeichnis.Name = "pnlFehlerFTPVerzeichnis";
            // 
            // txtFehlerFTPVerzeichnis
            // 
            this.txtFehlerFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.txtFehlerFTPVerzeichnis.HelpID = null;
            resources.ApplyResources(this.txtFehlerFTPVerzeichnis, "txtFehlerFTPVerzeichnis");
            this.txtFehlerFTPVerzeichnis.Name = "txtFehlerFTPVerzeichnis";
            this.txtFehlerFTPVerzeichnis.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // lbFehlerFTPVerzeichnis
            // 
            resources.ApplyResources(this.lbFehlerFTPVerzeichnis, "lbFehlerFTPVerzeichnis");
            this.lbFehlerFTPVerzeichnis.EmbeddedHelpIDs = null;
            this.lbFehlerFTPVerzeichnis.HelpID = null;
            this.lbFehlerFTPVerzeichnis.Name = "lbFehlerFTPVerzeichnis";
            // 
            // gbxTriggerDateien
            // 
            resources.ApplyResources(this.gbxTriggerDateien, "gbxTriggerDateien");
            this.gbxTriggerDateien.Controls.Add(this.lbTriggerDateienVerwenden);
            this.gbxTriggerDateien.Controls.Add(this.pnlTriggerDateien);
            this.gbxTriggerDateien.Controls.Add(this.cbxTriggerdateienVerwenden);
            this.gbxTriggerDateien.EmbeddedHelpIDs = null;
            this.gbxTriggerDateien.HelpID = null;
            this.gbxTriggerDateien.Name = "gbxTriggerDateien";
            this.gbxTriggerDateien.TabStop = false;
            // 
            // lbTriggerDateienVerwenden
            // 
            resources.ApplyResources(this.lbTriggerDateienVerwenden, "lbTriggerDateienVerwenden");
            this.lbTriggerDateienVerwenden.EmbeddedHelpIDs = null;
            this.lbTriggerDateienVerwenden.HelpID = null;
            this.lbTriggerDateienVerwenden.Name = "lbTriggerDateienVerwenden";
            // 
            // pnlTriggerDateien
            // 
            resources.ApplyResources(this.pnlTriggerDateien, "pnlTriggerDateien");
            this.pnlTriggerDateien.Controls.Add(this.lbTriggerDateienSichern);
            this.pnlTriggerDateien.Controls.Add(this.lbDateinamenEndung);
            this.pnlTriggerDateien.Controls.Add(this.txtTriggerDateinamenEndung);
            this.pnlTriggerDateien.Controls.Add(this.cbxTriggerdateienSichern);
            this.pnlTriggerDateien.EmbeddedHelpIDs = null;
            this.pnlTriggerDateien.HelpID = null;
            this.pnlTriggerDateien.Name = "pnlTriggerDateien";
            // 
            // lbTriggerDateienSichern
            // 
            resources.ApplyResources(this.lbTriggerDateienSichern, "lbTriggerDateienSichern");
            this.lbTriggerDateienSichern.EmbeddedHelpIDs = null;
            this.lbTriggerDateienSichern.HelpID = null;
            this.lbTriggerDateienSichern.Name = "lbTriggerDateienSichern";
            // 
            // lbDateinamenEndung
            // 
            resources.ApplyResources(this.lbDateinamenEndung, "lbDateinamenEndung");
            this.lbDateinamenEndung.EmbeddedHelpIDs = null;
            this.lbDateinamenEndung.HelpID = null;
            this.lbDateinamenEndung.Name = "lbDateinamenEndung";
            // 
            // txtTriggerDateinamenEndung
            // 
            this.txtTriggerDateinamenEndung.EmbeddedHelpIDs = null;
            this.txtTriggerDateinamenEndung.HelpID = null;
            resources.ApplyResources(this.txtTriggerDateinamenEndung, "txtTriggerDateinamenEndung");
            this.txtTriggerDateinamenEndung.Name = "txtTriggerDateinamenEndung";
            this.txtTriggerDateinamenEndung.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // cbxTriggerdateienSichern
            // 
            resources.ApplyResources(this.cbxTriggerdateienSichern, "cbxTriggerdateienSichern");
            this.cbxTriggerdateienSichern.EmbeddedHelpIDs = null;
            this.cbxTriggerdateienSichern.HelpID = null;
            this.cbxTriggerdateienSichern.Name = "cbxTriggerdateienSichern";
            this.cbxTriggerdateienSichern.UseVisualStyleBackColor = true;
            this.cbxTriggerdateienSichern.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.cbxTriggerdateienSichern.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // cbxTriggerdateienVerwenden
            // 
            resources.ApplyResources(this.cbxTriggerdateienVerwenden, "cbxTriggerdateienVerwenden");
            this.cbxTriggerdateienVerwenden.EmbeddedHelpIDs = null;
            this.cbxTriggerdateienVerwenden.HelpID = null;
            this.cbxTriggerdateienVerwenden.Name = "cbxTriggerdateienVerwenden";
            this.cbxTriggerdateienVerwenden.UseVisualStyleBackColor = true;
            this.cbxTriggerdateienVerwenden.CheckedChanged += new System.EventHandler(this.cbxTriggerdateienVerwenden_CheckedChanged);
            // 
            // NcDateiConnectorView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flDateiConnectorView);
            this.Name = "NcDateiConnectorView";
            this.Resize += new System.EventHandler(this.NcDateiConnectorView_Resize);
            this.gbxVerbindungsdaten.ResumeLayout(false);
            this.gbxVerbindungsdaten.PerformLayout();
            this.flVerbindungsdaten.ResumeLayout(false);
            this.flVerbindungsdaten.PerformLayout();
            this.pnlDateiName.ResumeLayout(false);
            this.pnlDateiName.PerformLayout();
            this.pnlVerbindungsArt.ResumeLayout(false);
            this.pnlVerbindungsArt.PerformLayout();
            this.pnlEncoding.ResumeLayout(false);
            this.pnlEncoding.PerformLayout();
            this.pnlLokalerPfad.ResumeLayout(false);
            this.pnlLokalerPfad.PerformLayout();
            this.pnlFTP.ResumeLayout(false);
            this.pnlFTP.PerformLayout();
            this.gbxSicherungsverzeichnis.ResumeLayout(false);
            this.gbxSicherungsverzeichnis.PerformLayout();
            this.flSicherung.ResumeLayout(false);
            this.flSicherung.PerformLayout();
            this.pnlSicherungVerbindungsart.ResumeLayout(false);
            this.pnlSicherungVerbindungsart.PerformLayout();
            this.pnlSicherungLokalesVerzeichnis.ResumeLayout(false);
            this.pnlSicherungLokalesVerzeichnis.PerformLayout();
            this.pnlSicherungFTPVerzeichnis.ResumeLayout(false);
            this.pnlSicherungFTPVerzeichnis.PerformLayout();
            this.flDateiConnectorView.ResumeLayout(false);
            this.flDateiConnectorView.PerformLayout();
            this.gbxFehler.ResumeLayout(false);
            this.gbxFehler.PerformLayout();
            this.flFehler.ResumeLayout(false);
            this.flFehler.PerformLayout();
            this.pnlFehlerVerbindungsart.ResumeLayout(false);
            this.pnlFehlerVerbindungsart.PerformLayout();
            this.pnlFehlerLokalesVerzeichnis.ResumeLayout(false);
            this.pnlFehlerLokalesVerzeichnis.PerformLayout();
            this.pnlFehlerFTPVerzeichnis.ResumeLayout(false);
            this.pnlFehlerFTPVerzeichnis.PerformLayout();
            this.gbxTriggerDateien.ResumeLayout(false);
            this.gbxTriggerDateien.PerformLayout();
            this.pnlTriggerDateien.ResumeLayout(false);
            this.pnlTriggerDateien.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GUI.Steuerelemente.NcGroupBox gbxVerbindungsdaten;
        private GUI.Steuerelemente.NcComboBox cbxVerbindungsart;
        private GUI.Steuerelemente.NcPanel pnlLokalerPfad;
        private GUI.Steuerelemente.NcLabel lbLokalesVerzeichnis;
        private GUI.Steuerelemente.NcTextBox txtLokalesVerzeichnis;
        private GUI.Steuerelemente.NcButton btnLokalesVerzeichnisAuswahl;
        private GUI.Steuerelemente.NcPanel pnlFTP;
        private GUI.Steuerelemente.NcTextBox txtFTPServer;
        private GUI.Steuerelemente.NcLabel lbFTPServer;
        private GUI.Steuerelemente.NcTextBox txtFTPPasswort;
        private GUI.Steuerelemente.NcLabel lbFTPPasswort;
        private GUI.Steuerelemente.NcTextBox txtFTPBenutzer;
        private GUI.Steuerelemente.NcLabel lbFTPBenutzer;
        private GUI.Steuerelemente.NcTextBox txtFTPVerzeichnis;
        private GUI.Steuerelemente.NcLabel lbFTPVerzeichnis;
        private GUI.Steuerelemente.NcLabel lbDateiName;
        private GUI.Steuerelemente.NcTextBox txtDateiName;
        private GUI.Steuerelemente.NcLabel lbVerbindungsArt;
        private GUI.Steuerelemente.NcLabel lbEncoding;
        private GUI.Steuerelemente.NcComboBox cbxEncoding;
        private GUI.Steuerelemente.NcFlowLayoutPanel flVerbindungsdaten;
        private GUI.Steuerelemente.NcGroupBox gbxSicherungsverzeichnis;
        private GUI.Steuerelemente.NcFlowLayoutPanel flSicherung;
        private GUI.Steuerelemente.NcFlowLayoutPanel flDateiConnectorView;
        private GUI.Steuerelemente.NcPanel pnlSicherungLokalesVerzeichnis;
        private GUI.Steuerelemente.NcTextBox txtSicherungLokalesVerzeichnis;
        private GUI.Steuerelemente.NcButton btnSicherungLokalesVerzeichnisAuswahl;
        private GUI.Steuerelemente.NcLabel lbSicherungLokalesVerzeichnis;
        private GUI.Steuerelemente.NcPanel pnlSicherungFTPVerzeichnis;
        private GUI.Steuerelemente.NcTextBox txtSicherungFTPVerzeichnis;
        private GUI.Steuerelemente.NcLabel lbSicherungFTPVerzeichnis;
        private GUI.Steuerelemente.NcPanel pnlSicherungVerbindungsart;
        private GUI.Steuerelemente.NcLabel lbSicherungverbindungsArt;
        private GUI.Steuerelemente.NcComboBox cbxSicherungVerbindungsart;
        private GUI.Steuerelemente.NcGroupBox gbxFehler;
        private GUI.Steuerelemente.NcFlowLayoutPanel flFehler;
        private GUI.Steuerelemente.NcPanel pnlFehlerVerbindungsart;
        private GUI.Steuerelemente.NcLabel lbFehlerVerbindungsArt;
        private GUI.Steuerelemente.NcComboBox cbxFehlerVerbindungsart;
        private GUI.Steuerelemente.NcPanel pnlFehlerLokalesVerzeichnis;
        private GUI.Steuerelemente.NcTextBox txtFehlerLokalesVerzeichnis;
        private GUI.Steuerelemente.NcButton btnFehlerLokalesVerzeichnisAuswahl;
        private GUI.Steuerelemente.NcLabel lbFehlerLokalesVerzeichnis;
        private GUI.Steuerelemente.NcPanel pnlFehlerFTPVerzeichnis;
        private GUI.Steuerelemente.NcTextBox txtFehlerFTPVerzeichnis;
        private GUI.Steuerelemente.NcLabel lbFehlerFTPVerzeichnis;
        private GUI.Steuerelemente.NcGroupBox gbxTriggerDateien;
        private GUI.Steuerelemente.NcLabel lbDateinamenEndung;
        private GUI.Steuerelemente.NcTextBox txtTriggerDateinamenEndung;
        private GUI.Steuerelemente.NcLabel lbTriggerDateienSichern;
        private GUI.Steuerelemente.NcCheckBox cbxTriggerdateienSichern;
        private GUI.Steuerelemente.NcCheckBox cbxTriggerdateienVerwenden;
        private GUI.Steuerelemente.NcLabel lbTriggerDateienVerwenden;
        private GUI.Steuerelemente.NcLabel lbFehlersicherungVerwenden;
        private GUI.Steuerelemente.NcCheckBox cbxFehlerVerwenden;
        private GUI.Steuerelemente.NcLabel lbSicherungVerwenden;
        private GUI.Steuerelemente.NcCheckBox cbxSicherungVerwenden;
        private GUI.Steuerelemente.NcPanel pnlTriggerDateien;
        private GUI.Steuerelemente.NcPanel pnlEncoding;
        private GUI.Steuerelemente.NcPanel pnlDateiName;
        private GUI.Steuerelemente.NcPanel pnlVerbindungsArt;

    }
}
