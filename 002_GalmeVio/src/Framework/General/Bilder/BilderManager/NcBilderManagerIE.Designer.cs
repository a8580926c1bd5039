using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Interface.PHPConnector;

namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    partial class NcBilderManagerIE : GalmeVio.Framework.Filter.Export.NcFilterItemEinstellung
    {
        #region Eigenschaften

        private NcPanel pnlPHPConnector;
        private System.ComponentModel.IContainer components;
        private NcGroupBox gbxZugangsdaten;
        private NcFlowLayoutPanel flpBilderManager;
        private NcGroupBox gbxPfade;
        private NcTextBox txtBilderOrdner;
        private NcLabel lbBildPfad;
        private NcTextBox txtBilderURL;
        private NcLabel lbBildURL;
        private NcLabel lbUrlArtikelBilder;

        private NcPHPConnectorController mPHPConnector;

        private Boolean mInitialisiert = false;

        private NcPropBilderManager mPropBilderManager;
        #endregion Eigenschaften

        #region Komponentendesigner generierter Code

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcBilderManagerIE));
            this.pnlPHPConnector = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.gbxZugangsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.flpBilderManager = new GalmeVio.Framework.GUI.Steuerelemente.NcFlowLayoutPanel(this.components);
            this.gbxPfade = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbBildURL = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbUrlArtikelBilder = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.txtBilderURL = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.txtBilderOrdner = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBildPfad = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlEinstellungen.SuspendLayout();
            this.gbxZugangsdaten.SuspendLayout();
            this.flpBilderManager.SuspendLayout();
            this.gbxPfade.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.flpBilderManager);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // pnlPHPConnector
            // 
            resources.ApplyResources(this.pnlPHPConnector, "pnlPHPConnector");
            this.pnlPHPConnector.EmbeddedHelpIDs = null;
            this.pnlPHPConnector.HelpID = null;
            this.pnlPHPConnector.Name = "pnlPHPConnector";
            // 
            // gbxZugangsdaten
            // 
            resources.ApplyResources(this.gbxZugangsdaten, "gbxZugangsdaten");
            this.gbxZugangsdaten.Controls.Add(this.pnlPHPConnector);
            this.gbxZugangsdaten.EmbeddedHelpIDs = null;
            this.gbxZugangsdaten.HelpID = null;
            this.gbxZugangsdaten.Name = "gbxZugangsdaten";
            this.gbxZugangsdaten.TabStop = false;
            // 
            // flpBilderManager
            // 
            resources.ApplyResources(this.flpBilderManager, "flpBilderManager");
            this.flpBilderManager.Controls.Add(this.gbxZugangsdaten);
            this.flpBilderManager.Controls.Add(this.gbxPfade);
            this.flpBilderManager.EmbeddedHelpIDs = null;
            this.flpBilderManager.HelpID = null;
            this.flpBilderManager.Name = "flpBilderManager";
            // 
            // gbxPfade
            // 
            this.gbxPfade.Controls.Add(this.lbBildURL);
            this.gbxPfade.Controls.Add(this.lbUrlArtikelBilder);
            this.gbxPfade.Controls.Add(this.txtBilderURL);
            this.gbxPfade.Controls.Add(this.txtBilderOrdner);
            this.gbxPfade.Controls.Add(this.lbBildPfad);
            this.gbxPfade.EmbeddedHelpIDs = null;
            this.gbxPfade.HelpID = null;
            resources.ApplyResources(this.gbxPfade, "gbxPfade");
            this.gbxPfade.Name = "gbxPfade";
            this.gbxPfade.TabStop = false;
            // 
            // lbBildURL
            // 
            resources.ApplyResources(this.lbBildURL, "lbBildURL");
            this.lbBildURL.EmbeddedHelpIDs = null;
            this.lbBildURL.HelpID = null;
            this.lbBildURL.Name = "lbBildURL";
            // 
            // lbUrlArtikelBilder
            // 
            resources.ApplyResources(this.lbUrlArtikelBilder, "lbUrlArtikelBilder");
            this.lbUrlArtikelBilder.EmbeddedHelpIDs = null;
            this.lbUrlArtikelBilder.HelpID = null;
            this.lbUrlArtikelBilder.Name = "lbUrlArtikelBilder";
            // 
            // txtBilderURL
            // 
            this.txtBilderURL.EmbeddedHelpIDs = null;
            this.txtBilderURL.HelpID = null;
            resources.ApplyResources(this.txtBilderURL, "txtBilderURL");
            this.txtBilderURL.Name = "txtBilderURL";
            // 
            // txtBilderOrdner
            // 
            this.txtBilderOrdner.EmbeddedHelpIDs = null;
            this.txtBilderOrdner.HelpID = null;
            resources.ApplyResources(this.txtBilderOrdner, "txtBilderOrdner");
            this.txtBilderOrdner.Name = "txtBilderOrdner";
            // 
            // lbBildPfad
            // 
            resources.ApplyResources(this.lbBildPfad, "lbBildPfad");
            this.lbBildPfad.EmbeddedHelpIDs = null;
            this.lbBildPfad.HelpID = null;
            this.lbBildPfad.Name = "lbBildPfad";
            // 
            // NcBilderManagerIE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1203";
            this.Name = "NcBilderManagerIE";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.gbxZugangsdaten.ResumeLayout(false);
            this.gbxZugangsdaten.PerformLayout();
            this.flpBilderManager.ResumeLayout(false);
            this.flpBilderManager.PerformLayout();
            this.gbxPfade.ResumeLayout(false);
            this.gbxPfade.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion Komponentendesigner generierter Code

        #region Ereignisse

        private NcPHPConnectorController PHPConnector
        {
            get
            {
                // Without a connector there is no view to add; callers check for null.
                if (!mInitialisiert && mPHPConnector != null)
                {

                    MethodInvoker tmpMethod = null;
                    UserControl tmpControl = mPHPConnector.KonfigurationsView;
                    if (tmpControl.InvokeRequired)
                    {
                        tmpMethod = delegate
                        {
                            mPHPConnector.KonfigurationsView.Dock = DockStyle.Fill;
                            mPHPConnector.KonfigurationsView.AutoScroll = true;
                            mPHPConnector.KonfigurationsView.AutoSize = true;
                            pnlPHPConnector.Controls.Add(tmpControl);
                        };
                        tmpControl.Invoke(tmpMethod);
                    }
                    else
                    {
                        mPHPConnector.KonfigurationsView.Dock = DockStyle.Fill;
                        mPHPConnector.KonfigurationsView.AutoScroll = true;
                        mPHPConnector.KonfigurationsView.AutoSize = true;
                        pnlPHPConnector.Controls.Add(tmpControl);
                    }

                    mInitialisiert = true;
                }

                return mPHPConnector;
            }
            set
            {
                mPHPConnector = value;
            }
        }
        #endregion
    }
}
