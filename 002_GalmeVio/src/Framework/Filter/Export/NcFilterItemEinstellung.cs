/*
 * Base settings panel for a filter item that tracks whether the user changed anything and asks
 * whether to save before the panel is left. Subclasses attach TextChangedEventHandler to their
 * inputs and override loading, saving and event registration. When the panel is shown, change
 * tracking is switched off while settings load, then switched back on. BeforeControlVerlassen then
 * saves, discards or keeps the user on the panel, depending on that dirty flag and the user's
 * answer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GalmeVio.Framework.Filter.Import;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.Filter.Export
{
    public partial class NcFilterItemEinstellung : NcUserControl, NiFilterItemEinstellung, NiBenachrichtigungsControl
    {
        #region Definitionen

        private delegate void NdEinstellungenLadeVorgangDurchfuehren();

        #endregion

        #region Members

        /// <summary>
        /// Created on first access, so every caller gets the same delegate instance to attach and
        /// detach.
        /// </summary>
        private EventHandler mTextChangedEventHandler;

        /// <summary>
        /// Dirty flag: set by any attached change event, cleared after a successful save or once
        /// BeforeControlVerlassen has handled the changes.
        /// </summary>
        private Boolean mControlWurdeGeandert;

        /// <summary>
        /// Stays null until an overriding StatusErmitteln assigns it through the protected setter.
        /// </summary>
        private NeEinstellungenStatus? mStatus = null;

        #endregion

        #region Properties
        public NiVorgang Vorgang { get; set; }
        public NiFilterItem ImportFilter { get; set; }
        public NiFilterItem ExportFilter { get; set; }

        public EventHandler TextChangedEventHandler
        {
            get
            {
                if (mTextChangedEventHandler == null)
                {
                    mTextChangedEventHandler = new EventHandler(TextChangedEventHandlerMethode);
                }

                return mTextChangedEventHandler;
            }
        }

        public string FilterKategorie { get; set; }
        public string Beschreibung { get; set; }

        /// <summary>
        /// Hidden from the designer property grid; it shows or hides the panel that holds the save
        /// button.
        /// </summary>
        [Browsable(false)]
        public Boolean ButtonLeisteAnzeigen
        {
            get { return pnlButtonleiste.Visible; }
            set { pnlButtonleiste.Visible = value; }
        }

        public NeEinstellungenStatus? Status
        {
            get { return mStatus; }
            protected set
            {
                mStatus = value;
            }
        }

        protected Boolean ControlWurdeGeandert
        {
            get { return mControlWurdeGeandert; }
            set
            {
                mControlWurdeGeandert = value;
            }
        }

        /// <summary>
        /// Explicit interface member that maps the interface's Name straight to the control's own
        /// Name.
        /// </summary>
        string NiFilterItemEinstellung.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
        #endregion

        #region Konstruktor
        public NcFilterItemEinstellung(): base()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// The flag is cleared only when EinstellungenSpeichern returns normally. On an exception
        /// the error is logged, the flag stays true, and leaving the panel will still prompt.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                EinstellungenSpeichern();
                mControlWurdeGeandert = false;
            }
            catch(System.Exception ex)
            {
                NcEnvironment.Log.Error(ex, false, "Fehler beim Speichern der Einstellungen: {0}", ex.Message);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Any control carrying TextChangedEventHandler routes here, so every edit marks the panel
        /// as changed.
        /// </summary>
        protected virtual void TextChangedEventHandlerMethode(object sender, EventArgs e)
        {
            mControlWurdeGeandert = true;
        }

        /// <summary>
        /// Empty in the base class, so saving does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void EinstellungenSpeichern()
        {
        }

        public virtual void EinstellungenLaden()
        {
        }

        /// <summary>
        /// The base class always throws, so every panel whose status is queried must override this.
        /// </summary>
        public virtual void StatusErmitteln()
        {
            throw new NexException("Keine Methode zur Ermittlung des Einstellung-Status der Einstellung {0} erstellt!", this.Name);
        }

        /// <summary>
        /// Called right after EinstellungenLaden, so handlers attached here react only to edits
        /// made after loading.
        /// </summary>
        public virtual void EventsRegistrieren()
        {
        }

        public virtual void EventsDeRegistrieren()
        {
        }

        public void OnControlAngezeigt()
        {
            EinstellungenLadeVorgangDurchfuehren();
        }

        /// <summary>
        /// Handlers are detached before loading so that values written into the inputs do not fire
        /// change events and mark the panel dirty. A failed load is only logged, and the handlers
        /// are attached again either way.
        /// </summary>
        private void EinstellungenLadeVorgangDurchfuehren()
        {
            EventsDeRegistrieren();
            try
            {
                EinstellungenLaden();
            }
            catch (System.Exception ex)
            {
                NcEnvironment.Log.Error(ex, false, "Fehler beim Laden der Einstellungen: {0}", ex.Message);                
            }
            EventsRegistrieren();
        }

        public Boolean BeforeControlVerlassen()
        {
            return BeforeControlVerlassen(true);
        }

        /// <summary>
        /// Returns true when the panel may be left. With the flag set and the prompt on, Yes saves
        /// and No discards; both clear the flag and return true. Cancel returns false with the flag
        /// still set. With the prompt off, the changes are saved without asking.
        /// </summary>
        public Boolean BeforeControlVerlassen(Boolean pSpeichernAbfragen)
        {
            try
            {
                if (mControlWurdeGeandert)
                {
                    if (pSpeichernAbfragen)
                    {
                        String lFrage = "Es wurden Änderungen vorgenommen, möchten Sie diese speichern?";
                        DialogResult lResult = MessageBox.Show(lFrage, "Änderungen speichern", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (lResult == DialogResult.Yes)
                        {
                            EinstellungenSpeichern();
                        }
                        else if (lResult == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        EinstellungenSpeichern();
                    }
                    // Reached after Yes, after No, or after a silent save, so choosing No also
                    // drops the record of pending changes.
                    mControlWurdeGeandert = false;
                }
            }
            catch (System.Exception ex)
            {
                NcEnvironment.Log.Error(ex, false, ex.Message);
                // A failed save keeps the user on the panel, and the flag stays set.
                return false;
            }
            finally
            {
                // Runs when the panel is left; after Cancel or a failed save the flag is still set,
                // the user stays and the handlers stay attached. Errors from detaching are ignored.
                try 
                { 
                    if (!mControlWurdeGeandert) EventsDeRegistrieren(); 
                } 
                catch 
                { 
                }
            }
            return true;
        }    

        #endregion
    }
}
