#pragma warning disable 1591

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    partial class NcTabMenue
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
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle1 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle1 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape1 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle2 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle3 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTabMenue));
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle2 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle2 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape2 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle4 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle2 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle5 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle2 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle3 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle3 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape3 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle6 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle3 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle7 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle3 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle4 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle4 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape4 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle8 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle4 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle9 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle4 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle5 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle5 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape5 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle10 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle5 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle11 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle5 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle6 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle6 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape6 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle12 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle6 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle13 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle6 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle7 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle7 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape7 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle14 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle7 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle15 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle7 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle8 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle8 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape8 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle16 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle tabPageFormatStyle8 = new LidorSystems.IntegralUI.Containers.Style.TabPageFormatStyle();
            LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle tabPageColorStyle17 = new LidorSystems.IntegralUI.Containers.Style.TabPageColorStyle();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle8 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            this.tcHauptMenue = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpApps = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tpOscWare = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tpPlatzhalter1 = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tpPlatzhalter2 = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tpPlatzhalter3 = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tpBestellungen = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcBestellungen = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpBestellungenUpdate = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcBestellungenUpdate = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpArtikel = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcArtikel = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpArtikelUpdate = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcArtikelUpdate = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpKunden = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcKunden = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpKundenUpdate = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcKundenUpdate = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpBuchungen = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tcBuchungen = new LidorSystems.IntegralUI.Containers.TabControl();
            this.tpAutomatisierung = new LidorSystems.IntegralUI.Containers.TabPage();
            this.tpKonfiguration = new LidorSystems.IntegralUI.Containers.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tcHauptMenue)).BeginInit();
            this.tcHauptMenue.SuspendLayout();
            this.tpBestellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBestellungen)).BeginInit();
            this.tpBestellungenUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBestellungenUpdate)).BeginInit();
            this.tpArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcArtikel)).BeginInit();
            this.tpArtikelUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcArtikelUpdate)).BeginInit();
            this.tpKunden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcKunden)).BeginInit();
            this.tpKundenUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcKundenUpdate)).BeginInit();
            this.tpBuchungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBuchungen)).BeginInit();
            this.SuspendLayout();
            // 
            // tcHauptMenue
            // 
            controlColorStyle1.BorderColor = System.Drawing.Color.Transparent;
            controlColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcHauptMenue.ColorStyle = controlColorStyle1;
            this.tcHauptMenue.Controls.Add(this.tpApps);
            this.tcHauptMenue.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcHauptMenue, "tcHauptMenue");
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle1.BorderCornerShape = borderCornerShape1;
            controlFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            controlFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            this.tcHauptMenue.FormatStyle = controlFormatStyle1;
            tabPageColorStyle1.BorderColor = System.Drawing.Color.Gray;
            this.tcHauptMenue.HoverPageStyle = tabPageColorStyle1;
            this.tcHauptMenue.Name = "tcHauptMenue";
            tabPageColorStyle2.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle2.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle2.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            this.tcHauptMenue.NormalPageStyle = tabPageColorStyle2;
            tabPageFormatStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcHauptMenue.PageFormatStyle = tabPageFormatStyle1;
            this.tcHauptMenue.Pages.AddRange(new object[] {
            this.tpOscWare,
            this.tpPlatzhalter1,
            this.tpPlatzhalter2,
            this.tpPlatzhalter3,
            this.tpApps,
            this.tpBestellungen,
            this.tpBestellungenUpdate,
            this.tpArtikel,
            this.tpArtikelUpdate,
            this.tpKunden,
            this.tpKundenUpdate,
            this.tpBuchungen,
            this.tpAutomatisierung,
            this.tpKonfiguration});
            this.tcHauptMenue.ScrollPos = new System.Drawing.Point(0, 0);
            this.tcHauptMenue.SelectedPage = this.tpApps;
            tabPageColorStyle3.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle3.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabPageColorStyle3.TabImage = global::GalmeVio.Framework.Properties.Resources.GruenMenueHintergrund;
            this.tcHauptMenue.SelectedPageStyle = tabPageColorStyle3;
            this.tcHauptMenue.TabStripPlacement = LidorSystems.IntegralUI.Containers.TabStripPlacement.Left;
            tabStripStyle1.BackColor = System.Drawing.SystemColors.Control;
            tabStripStyle1.BackFadeColor = System.Drawing.SystemColors.Control;
            this.tcHauptMenue.TabStripStyle = tabStripStyle1;
            this.tcHauptMenue.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.tcHauptMenue_SelectedPageChanged);
            this.tcHauptMenue.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.tcHauptMenue_SelectedPageChanging);
            // 
            // tpApps
            // 
            this.tpApps.Image = global::GalmeVio.Framework.Properties.Resources.App_48x48;
            this.tpApps.Key = "Apps";
            resources.ApplyResources(this.tpApps, "tpApps");
            this.tpApps.Name = "tpApps";
            this.tpApps.ParentPage = null;
            this.tpApps.SelectedImage = global::GalmeVio.Framework.Properties.Resources.App_48x48;
            this.tpApps.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpApps.TextBounds")));
            this.tpApps.TextSize = new System.Drawing.SizeF(29.49088F, 13.82519F);
            // 
            // tpOscWare
            // 
            resources.ApplyResources(this.tpOscWare, "tpOscWare");
            this.tpOscWare.Image = global::GalmeVio.Framework.Properties.Resources.OscWarePro48x181Rand10;
            this.tpOscWare.Name = "tpOscWare";
            this.tpOscWare.ParentPage = null;
            this.tpOscWare.SelectedImage = global::GalmeVio.Framework.Properties.Resources.OscWarePro48x181Rand10;
            this.tpOscWare.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpOscWare.TextBounds")));
            this.tpOscWare.TextSize = new System.Drawing.SizeF(0F, 0F);
            // 
            // tpPlatzhalter1
            // 
            resources.ApplyResources(this.tpPlatzhalter1, "tpPlatzhalter1");
            this.tpPlatzhalter1.Name = "tpPlatzhalter1";
            this.tpPlatzhalter1.ParentPage = null;
            this.tpPlatzhalter1.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpPlatzhalter1.TextBounds")));
            this.tpPlatzhalter1.TextSize = new System.Drawing.SizeF(0F, 0F);
            // 
            // tpPlatzhalter2
            // 
            resources.ApplyResources(this.tpPlatzhalter2, "tpPlatzhalter2");
            this.tpPlatzhalter2.Name = "tpPlatzhalter2";
            this.tpPlatzhalter2.ParentPage = null;
            this.tpPlatzhalter2.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpPlatzhalter2.TextBounds")));
            this.tpPlatzhalter2.TextSize = new System.Drawing.SizeF(0F, 0F);
            // 
            // tpPlatzhalter3
            // 
            resources.ApplyResources(this.tpPlatzhalter3, "tpPlatzhalter3");
            this.tpPlatzhalter3.Name = "tpPlatzhalter3";
            this.tpPlatzhalter3.ParentPage = null;
            this.tpPlatzhalter3.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpPlatzhalter3.TextBounds")));
            this.tpPlatzhalter3.TextSize = new System.Drawing.SizeF(0F, 0F);
            // 
            // tpBestellungen
            // 
            this.tpBestellungen.Controls.Add(this.tcBestellungen);
            this.tpBestellungen.Image = global::GalmeVio.Framework.Properties.Resources.Bestellungen_48x48;
            this.tpBestellungen.Key = "Bestellungen";
            resources.ApplyResources(this.tpBestellungen, "tpBestellungen");
            this.tpBestellungen.Name = "tpBestellungen";
            this.tpBestellungen.ParentPage = null;
            this.tpBestellungen.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Bestellungen_48x48;
            this.tpBestellungen.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpBestellungen.TextBounds")));
            this.tpBestellungen.TextSize = new System.Drawing.SizeF(69.30679F, 13.82519F);
            // 
            // tcBestellungen
            // 
            controlColorStyle2.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcBestellungen.ColorStyle = controlColorStyle2;
            this.tcBestellungen.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcBestellungen, "tcBestellungen");
            borderCornerShape2.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape2.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape2.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape2.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle2.BorderCornerShape = borderCornerShape2;
            controlFormatStyle2.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcBestellungen.FormatStyle = controlFormatStyle2;
            this.tcBestellungen.Name = "tcBestellungen";
            tabPageColorStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle4.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle4.BorderColor = System.Drawing.Color.Gray;
            this.tcBestellungen.NormalPageStyle = tabPageColorStyle4;
            tabPageFormatStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcBestellungen.PageFormatStyle = tabPageFormatStyle2;
            this.tcBestellungen.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle5.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle5.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcBestellungen.SelectedPageStyle = tabPageColorStyle5;
            tabStripStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle2.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcBestellungen.TabStripStyle = tabStripStyle2;
            this.tcBestellungen.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcBestellungen.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpBestellungenUpdate
            // 
            this.tpBestellungenUpdate.Controls.Add(this.tcBestellungenUpdate);
            this.tpBestellungenUpdate.Image = global::GalmeVio.Framework.Properties.Resources.Bestellungen_U_48x48;
            this.tpBestellungenUpdate.Key = "BestellungenUpdate";
            resources.ApplyResources(this.tpBestellungenUpdate, "tpBestellungenUpdate");
            this.tpBestellungenUpdate.Name = "tpBestellungenUpdate";
            this.tpBestellungenUpdate.ParentPage = null;
            this.tpBestellungenUpdate.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Bestellungen_U_48x48;
            this.tpBestellungenUpdate.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpBestellungenUpdate.TextBounds")));
            this.tpBestellungenUpdate.TextSize = new System.Drawing.SizeF(109.6061F, 13.82519F);
            // 
            // tcBestellungenUpdate
            // 
            controlColorStyle3.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcBestellungenUpdate.ColorStyle = controlColorStyle3;
            this.tcBestellungenUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcBestellungenUpdate, "tcBestellungenUpdate");
            borderCornerShape3.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape3.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape3.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape3.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle3.BorderCornerShape = borderCornerShape3;
            controlFormatStyle3.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcBestellungenUpdate.FormatStyle = controlFormatStyle3;
            this.tcBestellungenUpdate.Name = "tcBestellungenUpdate";
            tabPageColorStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle6.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle6.BorderColor = System.Drawing.Color.Gray;
            this.tcBestellungenUpdate.NormalPageStyle = tabPageColorStyle6;
            tabPageFormatStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcBestellungenUpdate.PageFormatStyle = tabPageFormatStyle3;
            this.tcBestellungenUpdate.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle7.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle7.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcBestellungenUpdate.SelectedPageStyle = tabPageColorStyle7;
            tabStripStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle3.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcBestellungenUpdate.TabStripStyle = tabStripStyle3;
            this.tcBestellungenUpdate.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcBestellungenUpdate.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpArtikel
            // 
            this.tpArtikel.Controls.Add(this.tcArtikel);
            this.tpArtikel.Image = global::GalmeVio.Framework.Properties.Resources.Artikel_48x48;
            this.tpArtikel.Key = "Artikel";
            resources.ApplyResources(this.tpArtikel, "tpArtikel");
            this.tpArtikel.Name = "tpArtikel";
            this.tpArtikel.ParentPage = null;
            this.tpArtikel.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Artikel_48x48;
            this.tpArtikel.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpArtikel.TextBounds")));
            this.tpArtikel.TextSize = new System.Drawing.SizeF(35.27555F, 13.82519F);
            // 
            // tcArtikel
            // 
            controlColorStyle4.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcArtikel.ColorStyle = controlColorStyle4;
            this.tcArtikel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcArtikel, "tcArtikel");
            borderCornerShape4.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape4.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape4.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape4.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle4.BorderCornerShape = borderCornerShape4;
            controlFormatStyle4.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcArtikel.FormatStyle = controlFormatStyle4;
            this.tcArtikel.Name = "tcArtikel";
            tabPageColorStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle8.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle8.BorderColor = System.Drawing.Color.Gray;
            this.tcArtikel.NormalPageStyle = tabPageColorStyle8;
            tabPageFormatStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcArtikel.PageFormatStyle = tabPageFormatStyle4;
            this.tcArtikel.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle9.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle9.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcArtikel.SelectedPageStyle = tabPageColorStyle9;
            tabStripStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle4.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcArtikel.TabStripStyle = tabStripStyle4;
            this.tcArtikel.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcArtikel.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpArtikelUpdate
            // 
            this.tpArtikelUpdate.Controls.Add(this.tcArtikelUpdate);
            this.tpArtikelUpdate.Image = global::GalmeVio.Framework.Properties.Resources.Artikel_U_48x48;
            this.tpArtikelUpdate.Key = "ArtikelUpdate";
            resources.ApplyResources(this.tpArtikelUpdate, "tpArtikelUpdate");
            this.tpArtikelUpdate.Name = "tpArtikelUpdate";
            this.tpArtikelUpdate.ParentPage = null;
            this.tpArtikelUpdate.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Artikel_U_48x48;
            this.tpArtikelUpdate.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpArtikelUpdate.TextBounds")));
            this.tpArtikelUpdate.TextSize = new System.Drawing.SizeF(75.57486F, 13.82519F);
            // 
            // tcArtikelUpdate
            // 
            controlColorStyle5.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcArtikelUpdate.ColorStyle = controlColorStyle5;
            this.tcArtikelUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcArtikelUpdate, "tcArtikelUpdate");
            borderCornerShape5.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape5.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape5.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape5.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle5.BorderCornerShape = borderCornerShape5;
            controlFormatStyle5.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcArtikelUpdate.FormatStyle = controlFormatStyle5;
            this.tcArtikelUpdate.Name = "tcArtikelUpdate";
            tabPageColorStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle10.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle10.BorderColor = System.Drawing.Color.Gray;
            this.tcArtikelUpdate.NormalPageStyle = tabPageColorStyle10;
            tabPageFormatStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcArtikelUpdate.PageFormatStyle = tabPageFormatStyle5;
            this.tcArtikelUpdate.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle11.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle11.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcArtikelUpdate.SelectedPageStyle = tabPageColorStyle11;
            tabStripStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle5.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcArtikelUpdate.TabStripStyle = tabStripStyle5;
            this.tcArtikelUpdate.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcArtikelUpdate.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpKunden
            // 
            this.tpKunden.Controls.Add(this.tcKunden);
            this.tpKunden.Image = global::GalmeVio.Framework.Properties.Resources.Kunde_48x48;
            this.tpKunden.Key = "Kunden";
            resources.ApplyResources(this.tpKunden, "tpKunden");
            this.tpKunden.Name = "tpKunden";
            this.tpKunden.ParentPage = null;
            this.tpKunden.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Kunde_48x48;
            this.tpKunden.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpKunden.TextBounds")));
            this.tpKunden.TextSize = new System.Drawing.SizeF(42.72525F, 13.82519F);
            // 
            // tcKunden
            // 
            controlColorStyle6.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcKunden.ColorStyle = controlColorStyle6;
            this.tcKunden.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcKunden, "tcKunden");
            borderCornerShape6.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape6.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape6.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape6.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle6.BorderCornerShape = borderCornerShape6;
            controlFormatStyle6.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcKunden.FormatStyle = controlFormatStyle6;
            this.tcKunden.Name = "tcKunden";
            tabPageColorStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle12.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle12.BorderColor = System.Drawing.Color.Gray;
            this.tcKunden.NormalPageStyle = tabPageColorStyle12;
            tabPageFormatStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcKunden.PageFormatStyle = tabPageFormatStyle6;
            this.tcKunden.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle13.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle13.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcKunden.SelectedPageStyle = tabPageColorStyle13;
            tabStripStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle6.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcKunden.TabStripStyle = tabStripStyle6;
            this.tcKunden.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcKunden.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpKundenUpdate
            // 
            this.tpKundenUpdate.Controls.Add(this.tcKundenUpdate);
            this.tpKundenUpdate.Image = global::GalmeVio.Framework.Properties.Resources.Kunden_U_48x48;
            this.tpKundenUpdate.Key = "KundenUpdate";
            resources.ApplyResources(this.tpKundenUpdate, "tpKundenUpdate");
            this.tpKundenUpdate.Name = "tpKundenUpdate";
            this.tpKundenUpdate.ParentPage = null;
            this.tpKundenUpdate.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Kunden_U_48x48;
            this.tpKundenUpdate.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpKundenUpdate.TextBounds")));
            this.tpKundenUpdate.TextSize = new System.Drawing.SizeF(83.02457F, 13.82519F);
            // 
            // tcKundenUpdate
            // 
            controlColorStyle7.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcKundenUpdate.ColorStyle = controlColorStyle7;
            this.tcKundenUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcKundenUpdate, "tcKundenUpdate");
            borderCornerShape7.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape7.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape7.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape7.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle7.BorderCornerShape = borderCornerShape7;
            controlFormatStyle7.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcKundenUpdate.FormatStyle = controlFormatStyle7;
            this.tcKundenUpdate.Name = "tcKundenUpdate";
            tabPageColorStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle14.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle14.BorderColor = System.Drawing.Color.Gray;
            this.tcKundenUpdate.NormalPageStyle = tabPageColorStyle14;
            tabPageFormatStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcKundenUpdate.PageFormatStyle = tabPageFormatStyle7;
            this.tcKundenUpdate.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle15.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle15.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcKundenUpdate.SelectedPageStyle = tabPageColorStyle15;
            tabStripStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle7.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcKundenUpdate.TabStripStyle = tabStripStyle7;
            this.tcKundenUpdate.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcKundenUpdate.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpBuchungen
            // 
            this.tpBuchungen.Controls.Add(this.tcBuchungen);
            this.tpBuchungen.Image = global::GalmeVio.Framework.Properties.Resources.Buchungen_48x48;
            this.tpBuchungen.Key = "Buchungen";
            resources.ApplyResources(this.tpBuchungen, "tpBuchungen");
            this.tpBuchungen.Name = "tpBuchungen";
            this.tpBuchungen.ParentPage = null;
            this.tpBuchungen.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Buchungen_48x48;
            this.tpBuchungen.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpBuchungen.TextBounds")));
            this.tpBuchungen.TextSize = new System.Drawing.SizeF(60.99234F, 13.82519F);
            // 
            // tcBuchungen
            // 
            controlColorStyle8.FocusFrameColor = System.Drawing.Color.Transparent;
            this.tcBuchungen.ColorStyle = controlColorStyle8;
            this.tcBuchungen.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tcBuchungen, "tcBuchungen");
            borderCornerShape8.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape8.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape8.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape8.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            controlFormatStyle8.BorderCornerShape = borderCornerShape8;
            controlFormatStyle8.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            this.tcBuchungen.FormatStyle = controlFormatStyle8;
            this.tcBuchungen.Name = "tcBuchungen";
            tabPageColorStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle16.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            tabPageColorStyle16.BorderColor = System.Drawing.Color.Gray;
            this.tcBuchungen.NormalPageStyle = tabPageColorStyle16;
            tabPageFormatStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcBuchungen.PageFormatStyle = tabPageFormatStyle8;
            this.tcBuchungen.ScrollPos = new System.Drawing.Point(0, 0);
            tabPageColorStyle17.BackColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle17.BackFadeColor = System.Drawing.SystemColors.Control;
            tabPageColorStyle17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(12)))), ((int)(((byte)(0)))));
            this.tcBuchungen.SelectedPageStyle = tabPageColorStyle17;
            tabStripStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            tabStripStyle8.BackFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tcBuchungen.TabStripStyle = tabStripStyle8;
            this.tcBuchungen.SelectedPageChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.TabControl_SelectedPageChanged);
            this.tcBuchungen.SelectedPageChanging += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.TabControl_SelectedPageChanging);
            // 
            // tpAutomatisierung
            // 
            this.tpAutomatisierung.Image = global::GalmeVio.Framework.Properties.Resources.Automat_48x48;
            this.tpAutomatisierung.Key = "Automatisierung";
            resources.ApplyResources(this.tpAutomatisierung, "tpAutomatisierung");
            this.tpAutomatisierung.Name = "tpAutomatisierung";
            this.tpAutomatisierung.ParentPage = null;
            this.tpAutomatisierung.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Automat_48x48;
            this.tpAutomatisierung.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpAutomatisierung.TextBounds")));
            this.tpAutomatisierung.TextSize = new System.Drawing.SizeF(85.66177F, 13.82519F);
            // 
            // tpKonfiguration
            // 
            this.tpKonfiguration.Image = global::GalmeVio.Framework.Properties.Resources.Konf_48x48;
            this.tpKonfiguration.Key = "Konfiguration";
            resources.ApplyResources(this.tpKonfiguration, "tpKonfiguration");
            this.tpKonfiguration.Name = "tpKonfiguration";
            this.tpKonfiguration.ParentPage = null;
            this.tpKonfiguration.SelectedImage = global::GalmeVio.Framework.Properties.Resources.Konf_48x48;
            this.tpKonfiguration.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("tpKonfiguration.TextBounds")));
            this.tpKonfiguration.TextSize = new System.Drawing.SizeF(70.55826F, 13.82519F);
            // 
            // NcTabMenue
            // 
            this.Controls.Add(this.tcHauptMenue);
            this.Name = "NcTabMenue";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.tcHauptMenue)).EndInit();
            this.tcHauptMenue.ResumeLayout(false);
            this.tpBestellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBestellungen)).EndInit();
            this.tpBestellungenUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBestellungenUpdate)).EndInit();
            this.tpArtikel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcArtikel)).EndInit();
            this.tpArtikelUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcArtikelUpdate)).EndInit();
            this.tpKunden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcKunden)).EndInit();
            this.tpKundenUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcKundenUpdate)).EndInit();
            this.tpBuchungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBuchungen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LidorSystems.IntegralUI.Containers.TabControl tcHauptMenue;
        private LidorSystems.IntegralUI.Containers.TabPage tpOscWare;
        private LidorSystems.IntegralUI.Containers.TabPage tpApps;
        private LidorSystems.IntegralUI.Containers.TabPage tpBestellungenUpdate;
        private LidorSystems.IntegralUI.Containers.TabPage tpArtikel;
        private LidorSystems.IntegralUI.Containers.TabPage tpArtikelUpdate;
        private LidorSystems.IntegralUI.Containers.TabPage tpKunden;
        private LidorSystems.IntegralUI.Containers.TabPage tpKundenUpdate;
        private LidorSystems.IntegralUI.Containers.TabPage tpBuchungen;
        private LidorSystems.IntegralUI.Containers.TabPage tpKonfiguration;
        private LidorSystems.IntegralUI.Containers.TabPage tpPlatzhalter1;
        private LidorSystems.IntegralUI.Containers.TabPage tpPlatzhalter2;
        private LidorSystems.IntegralUI.Containers.TabPage tpPlatzhalter3;
        private LidorSystems.IntegralUI.Containers.TabControl tcBestellungen;
        private LidorSystems.IntegralUI.Containers.TabPage tpBestellungen;
        private LidorSystems.IntegralUI.Containers.TabControl tcBestellungenUpdate;
        private LidorSystems.IntegralUI.Containers.TabControl tcArtikelUpdate;
        private LidorSystems.IntegralUI.Containers.TabControl tcKunden;
        private LidorSystems.IntegralUI.Containers.TabControl tcKundenUpdate;
        private LidorSystems.IntegralUI.Containers.TabControl tcBuchungen;
        private LidorSystems.IntegralUI.Containers.TabPage tpAutomatisierung;
        private LidorSystems.IntegralUI.Containers.TabControl tcArtikel;
    }
}
#pragma warning restore 1591
