/*
 * Verbindet die Konfigurationsansicht des PHP-Connectors mit den gespeicherten Verbindungsdaten
 * eines Vorgangs (NcPropPHPConnector). VerbindungTesten prüft die gespeicherten Daten, der Knopf
 * der Ansicht die eingegebenen: beide lesen die PHP-Version über den Connector aus.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Controller des PHP-Connectors.
    /// </summary>
    public class NcPHPConnectorController
    {
        #region Felder
        private NiVorgang mVorgang;
        private NcPHPConnectorView mView;
        #endregion

        #region Ereignisse
        /// <summary>
        /// Eine Eingabe der Ansicht wurde geändert.
        /// </summary>
        public event EventHandler TextChanged;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Die Konfigurationsansicht zum Einbetten.
        /// </summary>
        public UserControl KonfigurationsView
        {
            get
            {
                if (mView == null)
                {
                    mView = new NcPHPConnectorView();
                    mView.TextChangedEvent += (s, e) => { if (TextChanged != null) TextChanged(s, e); };
                    mView.VerbindungTestenEvent += ViewVerbindungTestenEventHandler;
                }
                return mView;
            }
        }
        #endregion

        #region Konstruktoren
        public NcPHPConnectorController(NiVorgang pVorgang)
        {
            mVorgang = pVorgang;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Zeigt die gespeicherten Verbindungsdaten an.
        /// </summary>
        public void EinstellungenLaden()
        {
            ((NcPHPConnectorView)KonfigurationsView).Anzeigen(GespeichertesModel());
        }

        /// <summary>
        /// Speichert die eingegebenen Verbindungsdaten.
        /// </summary>
        public void EinstellungenSpeichern()
        {
            NcPHPConnectorModel lModel = ((NcPHPConnectorView)KonfigurationsView).Eingaben();
            NcPropPHPConnector lProp = new NcPropPHPConnector(mVorgang);
            lProp.URL = lModel.URL;
            lProp.HTTPBenutzer = lModel.HTTPBenutzer;
            lProp.HTTPPasswort = lModel.HTTPPasswort;
            lProp.GZipInstalliert = lModel.GZipInstalliert;
            lProp.AufrufVerzoegerungVerwenden = lModel.AufrufVerzoegerungVerwenden;
            lProp.AufrufVerzoegerung = lModel.AufrufVerzoegerung;
            lProp.UTF8DekodierungVerwenden = lModel.UTF8DekodierungVerwenden;
        }

        /// <summary>
        /// Prüft, ob der PHP-Connector mit den gespeicherten Daten antwortet.
        /// </summary>
        public bool VerbindungTesten()
        {
            try
            {
                PHPVersionAuslesen(GespeichertesModel());
                return true;
            }
            catch
            {
                return false;
            }
        }

        private NcPHPConnectorModel GespeichertesModel()
        {
            NcPropPHPConnector lProp = new NcPropPHPConnector(mVorgang);
            return new NcPHPConnectorModel
            {
                URL = lProp.URL,
                HTTPBenutzer = lProp.HTTPBenutzer,
                HTTPPasswort = lProp.HTTPPasswort,
                GZipInstalliert = lProp.GZipInstalliert,
                AufrufVerzoegerungVerwenden = lProp.AufrufVerzoegerungVerwenden,
                AufrufVerzoegerung = lProp.AufrufVerzoegerung,
                UTF8DekodierungVerwenden = lProp.UTF8DekodierungVerwenden
            };
        }

        /// <summary>
        /// Liest die PHP-Version des Servers; jeder Fehler löst eine Ausnahme aus.
        /// </summary>
        private static String PHPVersionAuslesen(NcPHPConnectorModel pModel)
        {
            NcPHPConnector lConnector = new NcPHPConnector(pModel);
            NiAnfrage lAnfrage = lConnector.NeueVariablenAnfrage(NeVariablen.PHPVersion);
            lConnector.AnfragenListe.Add(lAnfrage);
            lConnector.AnfragenAusfuehren();

            if (lAnfrage.Ergebnis == null) throw new NexException(Texte.ID_231);
            if (!lAnfrage.Ergebnis.Erfolgreich) throw new NexException(lAnfrage.Ergebnis.FehlerMeldung);
            return ((NcWertErgebnis)lAnfrage.Ergebnis).Wert;
        }

        /// <summary>
        /// Testet die eingegebenen Daten und zeigt das Ergebnis in der Ansicht.
        /// </summary>
        private void ViewVerbindungTestenEventHandler(object sender, EventArgs e)
        {
            try
            {
                mView.VerbindungsStatusAnzeigen(String.Format(Texte.ID_237, PHPVersionAuslesen(mView.Eingaben())));
            }
            catch (Exception ex)
            {
                mView.VerbindungsStatusAnzeigen(String.Format(Texte.ID_238, ex.Message));
            }
        }
        #endregion
    }
}
