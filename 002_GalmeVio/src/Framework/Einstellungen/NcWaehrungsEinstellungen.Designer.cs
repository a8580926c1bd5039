namespace GalmeVio.Framework.Einstellungen
{
    partial class NcWaehrungsEinstellungen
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWaehrungsEinstellungen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxWaehrungskurse = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.rbWaehrungskurseVorgeben = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.rbWaehrungskurseTagesaktuellErmitteln = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.zgWaehrungskurse = new GalmeVio.Framework.GUI.Steuerelemente.NcZuweisungsGrid();
            this.pnlEinstellungen.SuspendLayout();
            this.gbxWaehrungskurse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgWaehrungskurse)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.zgWaehrungskurse);
            this.pnlEinstellungen.Controls.Add(this.gbxWaehrungskurse);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxWaehrungskurse
            // 
            this.gbxWaehrungskurse.Controls.Add(this.rbWaehrungskurseVorgeben);
            this.gbxWaehrungskurse.Controls.Add(this.rbWaehrungskurseTagesaktuellErmitteln);
            this.gbxWaehrungskurse.EmbeddedHelpIDs = null;
            this.gbxWaehrungskurse.HelpID = null;
            resources.ApplyResources(this.gbxWaehrungskurse, "gbxWaehrungskurse");
            this.gbxWaehrungskurse.Name = "gbxWaehrungskurse";
            this.gbxWaehrungskurse.TabStop = false;
            // 
            // rbWaehrungskurseVorgeben
            // 
            resources.ApplyResources(this.rbWaehrungskurseVorgeben, "rbWaehrungskurseVorgeben");
            this.rbWaehrungskurseVorgeben.EmbeddedHelpIDs = null;
            this.rbWaehrungskurseVorgeben.HelpID = null;
            this.rbWaehrungskurseVorgeben.Name = "rbWaehrungskurseVorgeben";
            this.rbWaehrungskurseVorgeben.TabStop = true;
            this.rbWaehrungskurseVorgeben.UseVisualStyleBackColor = true;
            this.rbWaehrungskurseVorgeben.CheckedChanged += new System.EventHandler(this.rbWaehrungskurseVorgeben_CheckedChanged);
            // 
            // rbWaehrungskurseTagesaktuellErmitteln
            // 
            resources.ApplyResources(this.rbWaehrungskurseTagesaktuellErmitteln, "rbWaehrungskurseTagesaktuellErmitteln");
            this.rbWaehrungskurseTagesaktuellErmitteln.EmbeddedHelpIDs = null;
            this.rbWaehrungskurseTagesaktuellErmitteln.HelpID = null;
            this.rbWaehrungskurseTagesaktuellErmitteln.Name = "rbWaehrungskurseTagesaktuellErmitteln";
            this.rbWaehrungskurseTagesaktuellErmitteln.TabStop = true;
            this.rbWaehrungskurseTagesaktuellErmitteln.UseVisualStyleBackColor = true;
            // 
            // zgWaehrungskurse
            // 
            this.zgWaehrungskurse.AllowUserToAddRows = false;
            this.zgWaehrungskurse.AllowUserToDeleteRows = false;
            this.zgWaehrungskurse.AllowUserToResizeRows = false;
            resources.ApplyResources(this.zgWaehrungskurse, "zgWaehrungskurse");
            this.zgWaehrungskurse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.zgWaehrungskurse.DatensatzAuswahl = false;
            this.zgWaehrungskurse.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zgWaehrungskurse.DefaultCellStyle = dataGridViewCellStyle1;
            this.zgWaehrungskurse.EmbeddedHelpIDs = null;
            this.zgWaehrungskurse.EnableHeadersVisualStyles = false;
            this.zgWaehrungskurse.HelpID = null;
            this.zgWaehrungskurse.MultiSelect = false;
            this.zgWaehrungskurse.Name = "zgWaehrungskurse";
            this.zgWaehrungskurse.Nummerierung = true;
            this.zgWaehrungskurse.RowHeadersVisible = false;
            this.zgWaehrungskurse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1751";
            this.Name = "NcWaehrungsEinstellungen";
            this.pnlEinstellungen.ResumeLayout(false);
            this.gbxWaehrungskurse.ResumeLayout(false);
            this.gbxWaehrungskurse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgWaehrungskurse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GUI.Steuerelemente.NcGroupBox gbxWaehrungskurse;
        private GUI.Steuerelemente.NcZuweisungsGrid zgWaehrungskurse;
        private GUI.Steuerelemente.NcRadioButton rbWaehrungskurseTagesaktuellErmitteln;
        private GUI.Steuerelemente.NcRadioButton rbWaehrungskurseVorgeben;
    }
}
