/*
 * Shows and edits one connection timeout, in seconds, in a masked text box. The box sits in a
 * group box together with labels and a read-only text box whose texts come from resources.
 * EinstellungenLaden creates an NcPropEinstellungen and copies its VerbindungsTimeOut into the
 * box. EinstellungenSpeichern parses the box text with Convert.ToInt32 and writes it back to that
 * same object, so loading must run before saving; non-numeric or empty text makes that conversion
 * throw. Text changes reach TextChangedEventHandler only between EventsRegistrieren and
 * EventsDeRegistrieren, and StatusErmitteln always reports that a restart is needed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Einstellungen
{
    /// <summary>
    /// Enthält die Einstellungen für Netzwerk-/ Internetverbindungen für diesen Filter.
    /// </summary>
    public class NcVerbindungsEinstellungen : NcFilterItemEinstellung
    {
        /// <summary>
        /// Created in EinstellungenLaden and reused by EinstellungenSpeichern, so it is null until
        /// the first load.
        /// </summary>
        private NcPropEinstellungen mPropEinstellungen;
        #region Controls
        private NcGroupBox gbxVerbindung;
        private NcLabel lbTimeout;
        private NcMaskedTextBox mtxtTimeoutSekunden;
        private NcLabel lbTimeoutSekunden;
        /// <summary>
        /// Read-only and borderless with the control background colour, so it appears as static
        /// text; in this class its text is set only through ApplyResources.
        /// </summary>
        private NcTextBox txtNeustart;

        #region Designer Code
        private IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the designer-created controls and is disposed only on an explicit
            // Dispose, not from a finalizer, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcVerbindungsEinstellungen));
            this.gbxVerbindung = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.txtNeustart = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbTimeoutSekunden = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.mtxtTimeoutSekunden = new GalmeVio.Framework.GUI.Steuerelemente.NcMaskedTextBox(this.components);
            this.lbTimeout = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pnlEinstellungen.SuspendLayout();
            this.gbxVerbindung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.gbxVerbindung);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxVerbindung
            // 
            this.gbxVerbindung.Controls.Add(this.txtNeustart);
            this.gbxVerbindung.Controls.Add(this.lbTimeoutSekunden);
            this.gbxVerbindung.Controls.Add(this.mtxtTimeoutSekunden);
            this.gbxVerbindung.Controls.Add(this.lbTimeout);
            this.gbxVerbindung.EmbeddedHelpIDs = null;
            this.gbxVerbindung.HelpID = null;
            resources.ApplyResources(this.gbxVerbindung, "gbxVerbindung");
            this.gbxVerbindung.Name = "gbxVerbindung";
            this.gbxVerbindung.TabStop = false;
            // 
            // txtNeustart
            // 
            this.txtNeustart.BackColor = System.Drawing.SystemColors.Control;
            this.txtNeustart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNeustart.EmbeddedHelpIDs = null;
            this.txtNeustart.HelpID = null;
            resources.ApplyResources(this.txtNeustart, "txtNeustart");
            this.txtNeustart.Name = "txtNeustart";
            this.txtNeustart.ReadOnly = true;
            // 
            // lbTimeoutSekunden
            // 
            resources.ApplyResources(this.lbTimeoutSekunden, "lbTimeoutSekunden");
            this.lbTimeoutSekunden.EmbeddedHelpIDs = null;
            this.lbTimeoutSekunden.HelpID = null;
            this.lbTimeoutSekunden.Name = "lbTimeoutSekunden";
            // 
            // mtxtTimeoutSekunden
            // 
            this.mtxtTimeoutSekunden.EmbeddedHelpIDs = null;
            this.mtxtTimeoutSekunden.HelpID = null;
            resources.ApplyResources(this.mtxtTimeoutSekunden, "mtxtTimeoutSekunden");
            this.mtxtTimeoutSekunden.Name = "mtxtTimeoutSekunden";
            // 
            // lbTimeout
            // 
            resources.ApplyResources(this.lbTimeout, "lbTimeout");
            this.lbTimeout.EmbeddedHelpIDs = null;
            this.lbTimeout.HelpID = null;
            this.lbTimeout.Name = "lbTimeout";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1751";
            this.Name = "NcVerbindungsEinstellungen";
            this.pnlEinstellungen.ResumeLayout(false);
            this.gbxVerbindung.ResumeLayout(false);
            this.gbxVerbindung.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcVerbindungsEinstellungen.
        /// </summary>
        public NcVerbindungsEinstellungen()
        {
            // Builds the controls first, because EinstellungenLaden writes into
            // mtxtTimeoutSekunden and needs it to exist.
            InitializeComponent();
        }
        #endregion

        #region Event-Registrierung
        /// <summary>
        /// Registriert alle Controls an die entsprechenden Event-Handler.
        /// </summary>
        public override void EventsRegistrieren()
        {
            //Event-Registration für Controls
            mtxtTimeoutSekunden.TextChanged += TextChangedEventHandler;
        }

        /// <summary>
        /// De-Registriert alle Controls an die entsprechenden Event-Handler.
        /// </summary>
        public override void EventsDeRegistrieren()
        {
            //Event-De-Registration für Controls
            mtxtTimeoutSekunden.TextChanged -= TextChangedEventHandler;
        }
        #endregion

        #region Status
        /// <summary>
        /// Ermittelt den akutellen Status der Einstellungen.
        /// </summary>
        public override void StatusErmitteln()
        {
            //Wenn Einstellungen geändert werden, wird ein Restart erzwungen.
            Status = NeEinstellungenStatus.RestartErforderlich;
        }
        #endregion

        #region Laden/Speichern
        /// <summary>
        /// Läd die Einstellungen.
        /// </summary>
        public override void EinstellungenLaden()
        {
            // A new settings object is created on every load, so a later save writes to the latest
            // one. For example, a stored timeout of 30 appears as "30" in the box.
            mPropEinstellungen = new NcPropEinstellungen();
            //Einstellungen auf die Controls setzen
            mtxtTimeoutSekunden.Text = mPropEinstellungen.VerbindungsTimeOut.ToString();
        }

        /// <summary>
        /// Speichert die Einstellungen.
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            //Einstellungen in Settings-Klasse setzen
            mPropEinstellungen.VerbindungsTimeOut = System.Convert.ToInt32(mtxtTimeoutSekunden.Text);
        }
        #endregion
    }
}
