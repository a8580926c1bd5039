using System.Drawing;
using System.Windows.Forms;
using System;
using LidorSystems.IntegralUI.Containers;
using GalmeVio.Framework;
using GalmeVio.Framework.GUI.Steuerelemente;
namespace GalmeVio.Framework.Filter.Export
{
    partial class NcExportFilterDatenAuswahlView
    {
        #region Auto generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportFilterDatenAuswahlView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle1 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle1 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape1 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle2 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlFilter = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlDatenContainer = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.scDataGridSplitter = new GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer(this.components);
            this.dgvDaten = new GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView();
            this.tcSubDaten = new GalmeVio.Framework.GUI.Steuerelemente.NcTabControl(this.components);
            this.tpSubDaten = new LidorSystems.IntegralUI.Containers.TabPage();
            this.dgvSubDaten = new GalmeVio.Framework.GUI.Steuerelemente.NcDataGridView();
            this.pnlDaten = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlTransferDatenAuswahlIconbar = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.lbTransferDatenAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnTransferDatenAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlTransferDatenAuswahl = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.TKSelektor = new GalmeVio.Framework.GUI.Steuerelemente.NcTKSelektor();
            this.pnlButtonleite = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlFilterIconbar = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.flpFilterIconBar = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.btnFilter = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.lbDatensatzAnzahl = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnDatensaetzeSelektieren = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnDatensaetzeDeSelektieren = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlDatenContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
            this.scDataGridSplitter.Panel1.SuspendLayout();
            this.scDataGridSplitter.Panel2.SuspendLayout();
            this.scDataGridSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).BeginInit();
            this.tcSubDaten.SuspendLayout();
            this.tpSubDaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubDaten)).BeginInit();
            this.pnlTransferDatenAuswahlIconbar.SuspendLayout();
            this.pnlTransferDatenAuswahl.SuspendLayout();
            this.pnlFilterIconbar.SuspendLayout();
            this.flpFilterIconBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            resources.ApplyResources(this.pnlFilter, "pnlFilter");
            this.pnlFilter.EmbeddedHelpIDs = null;
            this.pnlFilter.HelpID = null;
            this.pnlFilter.Name = "pnlFilter";
            // 
            // pnlDatenContainer
            // 
            this.pnlDatenContainer.Controls.Add(this.scDataGridSplitter);
            this.pnlDatenContainer.Controls.Add(this.pnlDaten);
            this.pnlDatenContainer.Controls.Add(this.pnlTransferDatenAuswahlIconbar);
            this.pnlDatenContainer.Controls.Add(this.pnlTransferDatenAuswahl);
            this.pnlDatenContainer.Controls.Add(this.pnlButtonleite);
            this.pnlDatenContainer.Controls.Add(this.pnlFilterIconbar);
            resources.ApplyResources(this.pnlDatenContainer, "pnlDatenContainer");
            this.pnlDatenContainer.EmbeddedHelpIDs = null;
            this.pnlDatenContainer.HelpID = null;
            this.pnlDatenContainer.Name = "pnlDatenContainer";
            // 
            // scDataGridSplitter
            // 
            resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
            this.scDataGridSplitter.EmbeddedHelpIDs = null;
            this.scDataGridSplitter.HelpID = null;
            this.scDataGridSplitter.Name = "scDataGridSplitter";
            // 
            // scDataGridSplitter.Panel1
            // 
            this.scDataGridSplitter.Panel1.Controls.Add(this.dgvDaten);
            // 
            // scDataGridSplitter.Panel2
            // 
            this.scDataGridSplitter.Panel2.Controls.Add(this.tcSubDaten);
            this.scDataGridSplitter.SplitterVerhaeltnis = GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel;
            this.scDataGridSplitter.SplitterVerhaeltnisVerwenden = true;
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.AllowUserToOrderColumns = true;
            this.dgvDaten.AllowUserToResizeRows = false;
            this.dgvDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaten.DatensatzAuswahl = false;
            this.dgvDaten.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDaten.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvDaten, "dgvDaten");
            this.dgvDaten.EmbeddedHelpIDs = null;
            this.dgvDaten.EnableHeadersVisualStyles = false;
            this.dgvDaten.HelpID = null;
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.Nummerierung = true;
            this.dgvDaten.RowHeadersVisible = false;
            this.dgvDaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDaten.DataSourceChanged += new System.EventHandler(this.dgvDaten_DataSourceChanged);
            // 
            // tcSubDaten
            // 
            controlColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcSubDaten.ColorStyle = controlColorStyle1;
            this.tcSubDaten.Controls.Add(this.tpSubDaten);
            this.tcSubDaten.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcSubDaten, "tcSubDaten");
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Square;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Square;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Square;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Square;
            controlFormatStyle1.BorderCornerShape = borderCornerShape1;
            controlFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Single;
            this.tcSubDaten.FormatStyle = controlFormatStyle1;
            this.tcSubDaten.Name = "tcSubDaten";
            tabPageColorStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle1.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle1.BorderColor = System.Drawing.Color.Gray;
            this.tcSubDaten.NormalPageStyle = tabPageColorStyle1;
            tabPageFormatStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcSubDaten.PageFormatStyle = tabPageFormatStyle1;
            this.tcSubDaten.Pages.AddRange(new object[] {
            this.tpSubDaten});
            this.tcSubDaten.ScrollPos = new System.Drawing.Point(0, 0);
            this.tcSubDaten.SelectedPage = this.tpSubDaten;
            tabPageColorStyle2.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle2.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcSubDaten.SelectedPageStyle = tabPageColorStyle2;
            tabStripStyle1.BackColor = System.Drawing.SystemColors.Control;
            tabStripStyle1.BackFadeColor = System.Drawing.SystemColors.Control;
            this.tcSubDaten.TabStripStyle = tabStripStyle1;
            // 
            // tpSubDaten
            // 
            this.tpSubDaten.Controls.Add(this.dgvSubDaten);
            resources.ApplyResources(this.tpSubDaten, "tpSubDaten");
            this.tpSubDaten.Name = "tpSubDaten";
            this.tpSubDaten.ParentPage = null;
            this.tpSubDaten.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpSubDaten.TextBounds")));
            this.tpSubDaten.TextSize = new System.Drawing.SizeF(0F, 0F);
            // 
            // dgvSubDaten
            // 
            this.dgvSubDaten.AllowUserToAddRows = false;
            this.dgvSubDaten.AllowUserToDeleteRows = false;
            this.dgvSubDaten.AllowUserToOrderColumns = true;
            this.dgvSubDaten.AllowUserToResizeRows = false;
            this.dgvSubDaten.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSubDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubDaten.DatensatzAuswahl = false;
            this.dgvSubDaten.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubDaten.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvSubDaten, "dgvSubDaten");
            this.dgvSubDaten.EmbeddedHelpIDs = null;
            this.dgvSubDaten.EnableHeadersVisualStyles = false;
            this.dgvSubDaten.HelpID = null;
            this.dgvSubDaten.Name = "dgvSubDaten";
            this.dgvSubDaten.Nummerierung = true;
            this.dgvSubDaten.RowHeadersVisible = false;
            this.dgvSubDaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnlDaten
            // 
            resources.ApplyResources(this.pnlDaten, "pnlDaten");
            this.pnlDaten.EmbeddedHelpIDs = null;
            this.pnlDaten.HelpID = null;
            this.pnlDaten.Name = "pnlDaten";
            // 
            // pnlTransferDatenAuswahlIconbar
            // 
            this.pnlTransferDatenAuswahlIconbar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlTransferDatenAuswahlIconbar.Controls.Add(this.lbTransferDatenAuswahl);
            this.pnlTransferDatenAuswahlIconbar.Controls.Add(this.btnTransferDatenAuswahl);
            resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
            this.pnlTransferDatenAuswahlIconbar.EmbeddedHelpIDs = null;
            this.pnlTransferDatenAuswahlIconbar.HelpID = null;
            this.pnlTransferDatenAuswahlIconbar.Name = "pnlTransferDatenAuswahlIconbar";
            // 
            // lbTransferDatenAuswahl
            // 
            resources.ApplyResources(this.lbTransferDatenAuswahl, "lbTransferDatenAuswahl");
            this.lbTransferDatenAuswahl.EmbeddedHelpIDs = null;
            this.lbTransferDatenAuswahl.HelpID = null;
            this.lbTransferDatenAuswahl.Name = "lbTransferDatenAuswahl";
            // 
            // btnTransferDatenAuswahl
            // 
            resources.ApplyResources(this.btnTransferDatenAuswahl, "btnTransferDatenAuswahl");
            this.btnTransferDatenAuswahl.EmbeddedHelpIDs = null;
            this.btnTransferDatenAuswahl.HelpID = null;
            this.btnTransferDatenAuswahl.Name = "btnTransferDatenAuswahl";
            this.btnTransferDatenAuswahl.ToolTipText = "Blendet die Datenauswahl ein oder aus";
            this.btnTransferDatenAuswahl.ToolTipTitle = "Datenauswahl Ein/Ausblenden";
            this.btnTransferDatenAuswahl.UseVisualStyleBackColor = true;
            this.btnTransferDatenAuswahl.Click += new System.EventHandler(this.btnTransferdatenAuswahlAusblenden_Click);
            // 
            // pnlTransferDatenAuswahl
            // 
            this.pnlTransferDatenAuswahl.Controls.Add(this.TKSelektor);
            resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
            this.pnlTransferDatenAuswahl.EmbeddedHelpIDs = null;
            this.pnlTransferDatenAuswahl.HelpID = null;
            this.pnlTransferDatenAuswahl.Name = "pnlTransferDatenAuswahl";
            // 
            // TKSelektor
            // 
            resources.ApplyResources(this.TKSelektor, "TKSelektor");
            this.TKSelektor.CheckBoxes = true;
            this.TKSelektor.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TKSelektor.EmbeddedHelpIDs = null;
            this.TKSelektor.HelpID = null;
            this.TKSelektor.Name = "TKSelektor";
            // 
            // pnlButtonleite
            // 
            this.pnlButtonleite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
            this.pnlButtonleite.EmbeddedHelpIDs = null;
            this.pnlButtonleite.HelpID = null;
            this.pnlButtonleite.Name = "pnlButtonleite";
            this.pnlButtonleite.Resize += new System.EventHandler(this.pnlButtonleiste_Resize);
            // 
            // pnlFilterIconbar
            // 
            this.pnlFilterIconbar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlFilterIconbar.Controls.Add(this.flpFilterIconBar);
            this.pnlFilterIconbar.Controls.Add(this.btnDatensaetzeSelektieren);
            this.pnlFilterIconbar.Controls.Add(this.btnDatensaetzeDeSelektieren);
            resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
            this.pnlFilterIconbar.EmbeddedHelpIDs = null;
            this.pnlFilterIconbar.HelpID = null;
            this.pnlFilterIconbar.Name = "pnlFilterIconbar";
            // 
            // flpFilterIconBar
            // 
            resources.ApplyResources(this.flpFilterIconBar, "flpFilterIconBar");
            this.flpFilterIconBar.Controls.Add(this.btnFilter);
            this.flpFilterIconBar.Controls.Add(this.lbDatensatzAnzahl);
            this.flpFilterIconBar.EmbeddedHelpIDs = null;
            this.flpFilterIconBar.HelpID = null;
            this.flpFilterIconBar.Name = "flpFilterIconBar";
            // 
            // btnFilter
            // 
            resources.ApplyResources(this.btnFilter, "btnFilter");
            this.btnFilter.EmbeddedHelpIDs = null;
            this.btnFilter.HelpID = null;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.ToolTipText = "Blendet den Filter ein oder aus";
            this.btnFilter.ToolTipTitle = "Filter Ein/Ausblenden";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilterlAusblenden_Click);
            // 
            // lbDatensatzAnzahl
            // 
            resources.ApplyResources(this.lbDatensatzAnzahl, "lbDatensatzAnzahl");
            this.lbDatensatzAnzahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDatensatzAnzahl.EmbeddedHelpIDs = null;
            this.lbDatensatzAnzahl.HelpID = null;
            this.lbDatensatzAnzahl.Name = "lbDatensatzAnzahl";
            this.lbDatensatzAnzahl.ToolTipText = "Zeigt die Anzahl der abgerufenen Datensätze an";
            this.lbDatensatzAnzahl.ToolTipTitle = "Anzahl Datensätze";
            // 
            // btnDatensaetzeSelektieren
            // 
            resources.ApplyResources(this.btnDatensaetzeSelektieren, "btnDatensaetzeSelektieren");
            this.btnDatensaetzeSelektieren.EmbeddedHelpIDs = null;
            this.btnDatensaetzeSelektieren.HelpID = null;
            this.btnDatensaetzeSelektieren.Name = "btnDatensaetzeSelektieren";
            this.btnDatensaetzeSelektieren.ToolTipText = "Selektiert alle Datensätze";
            this.btnDatensaetzeSelektieren.ToolTipTitle = "Datensätze selektieren";
            this.btnDatensaetzeSelektieren.UseVisualStyleBackColor = true;
            this.btnDatensaetzeSelektieren.Click += new System.EventHandler(this.btnDatensaetzeSelektieren_Click);
            // 
            // btnDatensaetzeDeSelektieren
            // 
            resources.ApplyResources(this.btnDatensaetzeDeSelektieren, "btnDatensaetzeDeSelektieren");
            this.btnDatensaetzeDeSelektieren.EmbeddedHelpIDs = null;
            this.btnDatensaetzeDeSelektieren.HelpID = null;
            this.btnDatensaetzeDeSelektieren.Name = "btnDatensaetzeDeSelektieren";
            this.btnDatensaetzeDeSelektieren.ToolTipText = "Deselektiert alle Datensätze";
            this.btnDatensaetzeDeSelektieren.ToolTipTitle = "Datensätze deselektieren";
            this.btnDatensaetzeDeSelektieren.UseVisualStyleBackColor = true;
            this.btnDatensaetzeDeSelektieren.Click += new System.EventHandler(this.btnDatensaetzeDeSelektieren_Click);
            // 
            // NcExportFilterDatenAuswahlView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDatenContainer);
            this.Controls.Add(this.pnlFilter);
            this.HelpID = "t_1639";
            this.Name = "NcExportFilterDatenAuswahlView";
            this.pnlDatenContainer.ResumeLayout(false);
            this.scDataGridSplitter.Panel1.ResumeLayout(false);
            this.scDataGridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
            this.scDataGridSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSubDaten)).EndInit();
            this.tcSubDaten.ResumeLayout(false);
            this.tpSubDaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubDaten)).EndInit();
            this.pnlTransferDatenAuswahlIconbar.ResumeLayout(false);
            this.pnlTransferDatenAuswahlIconbar.PerformLayout();
            this.pnlTransferDatenAuswahl.ResumeLayout(false);
            this.pnlFilterIconbar.ResumeLayout(false);
            this.flpFilterIconBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion // Auto generated code

        protected NcPanel pnlFilter;
        private NcPanel pnlDatenContainer;
        private NcButton btnDatensaetzeDeSelektieren;
        private NcButton btnDatensaetzeSelektieren;
        protected NcSplitContainer scDataGridSplitter;
        protected NcDataGridView dgvDaten;
        protected NcPanel pnlDaten;
        private NcButton btnTransferDatenAuswahl;
        protected NcPanel pnlTransferDatenAuswahl;
        protected NcPanel pnlButtonleite;
        protected NcPanel pnlTransferDatenAuswahlIconbar;
        protected NcPanel pnlFilterIconbar;
        private NcFlowLayoutPanel flpFilterIconBar;
        private NcButton btnFilter;
        private NcLabel lbDatensatzAnzahl;
        private NcLabel lbTransferDatenAuswahl;
        protected NcTKSelektor TKSelektor;
        protected NcTabControl tcSubDaten;
        protected LidorSystems.IntegralUI.Containers.TabPage tpSubDaten;
        protected NcDataGridView dgvSubDaten;
    }
}
