/*
 * Holds the list of e-mail log reports and keeps it in step with the application settings. On
 * construction it reads the stored report names, then each report's recipient, sender account and
 * active log levels, and builds an NcLoggingBericht for each. The three view handlers change the
 * list by deleting, replacing or adding, write the name list back and then raise
 * LoggingBerichtGeandertEvent. Reports are identified by Name only, and adding a name that already
 * exists throws an NexException.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    class NcLogginglKonfiguratorModel
    {
        #region Ereignisse
        internal delegate void NdLoggingBerichtGeandert();
        internal event NdLoggingBerichtGeandert LoggingBerichtGeandertEvent;
        #endregion

        #region Attribute
        /// <summary>
        /// Names are unique in this list: LoggingBerichtAnlegen rejects duplicates, and the delete
        /// and change paths find entries by Name.
        /// </summary>
        private List<NiLoggingBericht> mLoggingBerichte = new List<NiLoggingBericht>();
        #endregion

        #region Eigenschaften
        internal List<NiLoggingBericht> LoggingBerichte
        {
            get { return mLoggingBerichte; }
        }
        #endregion

        #region Konstruktor / Destruktoren

        public NcLogginglKonfiguratorModel()
        {
            // Loading runs inside the constructor, so LoggingBerichte is already filled when the
            // instance is returned.
            LoggingBerichteListeAusAppSeetingsLaden();
        }

        #endregion

        #region Methoden

        #region Events

        /// <summary>
        /// Wird aufgerufen wenn in der View der Button "Loggingbericht löschen" gedrückt wird
        /// </summary>
        internal void LoggingBerichtLoeschenEventHandler(NiLoggingBericht pLoggingBericht)
        {
            this.LoggingBerichtLoeschen(pLoggingBericht);
            this.LoggingBerichteListeInAppSeetingsSpeichern();

            if (LoggingBerichtGeandertEvent != null)
            {
                LoggingBerichtGeandertEvent();    
            }
        }

        /// <summary>
        /// Wird aufgerufen wenn in der View der Button "Loggingbericht ändern" gedrückt wird
        /// </summary>
        internal void LoggingBerichtAendernEventHandler(NiLoggingBericht pLoggingBericht)
        {
            // A change is a delete followed by a create. The stored report with the same Name is
            // deregistered and removed, then pLoggingBericht is added and its settings rewritten;
            // if the create throws, the old entry has already left the list.
            this.LoggingBerichtLoeschen(pLoggingBericht);
            this.LoggingBerichtAnlegen(pLoggingBericht);
            this.LoggingBerichteListeInAppSeetingsSpeichern();

            if (LoggingBerichtGeandertEvent != null)
            {
                LoggingBerichtGeandertEvent();
            }
        }

        /// <summary>
        /// Wird aufgerufen wenn in der View der Button "Neues Loggingbericht anlegen" gedrückt wird
        /// </summary>
        internal void NeuerLoggingBerichtEventHandler(NiLoggingBericht pLoggingBericht)
        {
            // The name list is saved only after LoggingBerichtAnlegen succeeds. A duplicate name
            // throws before anything is stored or the event is raised.
            this.LoggingBerichtAnlegen(pLoggingBericht);
            this.LoggingBerichteListeInAppSeetingsSpeichern();

            if (LoggingBerichtGeandertEvent != null)
            {
                LoggingBerichtGeandertEvent();
            }
        }

        #endregion

        /// <summary>
        /// Löscht ein Loggingbericht
        /// </summary>
        /// <param name="pLoggingBericht">Loggingbericht zu löschen</param>
        internal void LoggingBerichtLoeschen(NiLoggingBericht pLoggingBericht)
        {
            NiLoggingBericht tLoggingBericht = null;
            
            // Matching is by Name, so the stored instance is removed even if pLoggingBericht is a
            // different object with the same name.
            foreach (NiLoggingBericht tVorhandenerBericht in mLoggingBerichte)
            {
                if (tVorhandenerBericht.Name == pLoggingBericht.Name)
                {
                    tLoggingBericht = tVorhandenerBericht;
                    break;
                }
            }

            // The stored report is deregistered before it leaves the list.
            tLoggingBericht?.LoggingBerichtDeregistrieren();
            mLoggingBerichte.Remove(tLoggingBericht);
        }

        /// <summary>
        /// Legt ein Loggingbericht an
        /// </summary>
        /// <param name="pLoggingBericht">Loggingbericht anzulegen</param>
        internal void LoggingBerichtAnlegen(NiLoggingBericht pLoggingBericht)
        {
            foreach (NiLoggingBericht tLoggingBericht in mLoggingBerichte)
            {
                if (tLoggingBericht.Name == pLoggingBericht.Name)
                {
                    // Throws before any setting is written, so list and settings stay unchanged;
                    // the message is Texte.ID_289 formatted with the name.
                    throw new NexException(string.Format(Texte.ID_289, pLoggingBericht.Name));
                }
            }

            // The report's own settings are written before it joins the list; the list of names is
            // saved separately by the callers.
            this.LoggingBerichtInAppSeetingsSpeichern(pLoggingBericht);
            mLoggingBerichte.Add(pLoggingBericht);
        }

        /// <summary>
        /// Legt ein Loggingbericht in die App.Settings ab
        /// </summary>
        /// <param name="pLoggingBericht">Loggingbericht das abgelegt werden soll</param>
        private void LoggingBerichtInAppSeetingsSpeichern(NiLoggingBericht pLoggingBericht)
        {
            NcPropLoggingKonfigurator tLoggingKonfigurator = new NcPropLoggingKonfigurator(pLoggingBericht.Name);
            tLoggingKonfigurator.EmpfaengerEmailAdresse = pLoggingBericht.EmpfaengerEmailAdresse;
            tLoggingKonfigurator.AbsenderEmailKonto = pLoggingBericht.AbsenderEmailKonto;

            List<string> tLogLevelListe = new List<string>();
            foreach (Diagnose.Logging.NeLoggingLevel tLoggingLevel in pLoggingBericht.AktiveLogLevel)
            {
                // Levels are stored as their integer value in text, e.g. a level with value 2
                // becomes "2"; loading parses these strings back with Enum.Parse.
                tLogLevelListe.Add(Convert.ToInt32(tLoggingLevel).ToString());
            }
            tLoggingKonfigurator.AktiveLogLevel = tLogLevelListe;
        }

        private void LoggingBerichteListeInAppSeetingsSpeichern()
        {
            List<string> tLoggingBerichtListe = new List<string>();
            foreach (NiLoggingBericht tLoggingBericht in mLoggingBerichte)
            {
                // Only the names are written here, in list order; each report's details are kept
                // in settings keyed by its name.
                tLoggingBerichtListe.Add(tLoggingBericht.Name);        
            }

            NcPropLoggingBerichteKonfigurator tConfigLoggingBerichte = new NcPropLoggingBerichteKonfigurator();
            tConfigLoggingBerichte.LoggingBerichte = tLoggingBerichtListe;
        }

        /// <summary>
        /// Ruft alle Loggingeinstellungen aus App.Settings ab und erstellt NELoggingBericht Objekten
        /// </summary>
        private void LoggingBerichteListeAusAppSeetingsLaden()
        {
            // If reading raises NexAppSettingNichtGefunden, loading stops without an error.
            // Reports read before that point stay in the list, and the change event is not raised.
            try
            {
                NcPropLoggingBerichteKonfigurator tLoggingBerichte = new NcPropLoggingBerichteKonfigurator();
                List<string> tLoggingBerichtListe = tLoggingBerichte.LoggingBerichte;
                foreach (string tLoggingBericht in tLoggingBerichtListe)
                {
                    this.LoggingBerichtAusAppSettingsLaden(tLoggingBericht);
                }

                if (LoggingBerichtGeandertEvent != null)
                {
                    LoggingBerichtGeandertEvent();
                }
            }
            catch (NexAppSettingNichtGefunden)
            {
            }
        }

        /// <summary>
        /// Mehtod Loggingeinstellung aus App.Settings ab und erstellt NELoggingBericht Objekt
        /// </summary>
        private void LoggingBerichtAusAppSettingsLaden(string pLoggingBericht)
        {
            NcPropLoggingKonfigurator tLoggingKonfigurator = new NcPropLoggingKonfigurator(pLoggingBericht);
            NiLoggingBericht tLoggingBericht = new Framework.Diagnose.NcLoggingBericht();
            tLoggingBericht.EmpfaengerEmailAdresse = tLoggingKonfigurator.EmpfaengerEmailAdresse;
            tLoggingBericht.AbsenderEmailKonto = tLoggingKonfigurator.AbsenderEmailKonto;

            List<string> tLogLevelListe = tLoggingKonfigurator.AktiveLogLevel;
            foreach (string tLoggingLevel in tLogLevelListe)
            {
                // Enum.Parse accepts the numeric strings written by
                // LoggingBerichtInAppSeetingsSpeichern, so "2" maps back to the member with value
                // 2. A string it cannot parse throws ArgumentException, which the catch in the
                // caller does not handle.
                tLoggingBericht.AktiveLogLevel.Add((Diagnose.Logging.NeLoggingLevel)Enum.Parse(typeof(Diagnose.Logging.NeLoggingLevel), tLoggingLevel));
            }
            
            // Name is taken from the settings key the report was loaded under, not from a stored
            // value.
            tLoggingBericht.Name = pLoggingBericht;
            mLoggingBerichte.Add(tLoggingBericht);
        }

        #endregion
    }
}
