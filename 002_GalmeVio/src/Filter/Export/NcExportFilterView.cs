/*
 * Basis aller Export-Ansichten: kennt ihr Model, führt für laufende Abrufe und Übertragungen die
 * Statusanzeige des Hauptfensters (starten, Text ändern, beenden; ihr Abbrechen-Knopf löst
 * VorgangAbbrechenEvent aus, das der Controller abonniert) und stellt dem Benutzer Rückfragen.
 * Die Aufrufe dürfen aus jedem Thread kommen.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Filter.Export
{
    /// <summary>
    /// Basisklasse der Export-Ansichten.
    /// </summary>
    public class NcExportFilterView : NcUserControl
    {
        #region Definitionen

        /// <summary>
        /// Der Benutzer bricht den laufenden Vorgang ab.
        /// </summary>
        public delegate void NdVorgangAbbrechen();

        #endregion

        #region Felder

        /// <summary>
        /// Titel der zuletzt gestarteten Statusanzeige, für Textänderungen ohne Titel.
        /// </summary>
        private String mStatusTitel;

        #endregion

        #region Ereignisse

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer in der Statusanzeige auf Abbrechen klickt.
        /// </summary>
        public event NdVorgangAbbrechen VorgangAbbrechenEvent;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Das Model der Ansicht.
        /// </summary>
        public NcExportFilterModel Model { get; private set; }

        #endregion

        #region Konstruktoren

        public NcExportFilterView()
        {
        }

        public NcExportFilterView(NcExportFilterModel pModel)
        {
            Model = pModel;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Öffnet die Statusanzeige mit Titel, Text und einem Abbrechen-Knopf für diese Ansicht.
        /// </summary>
        protected void StatusAnzeigenStarten(String pTitel, String pText)
        {
            NiStatusAnzeige lAnzeige = NcEnvironment.Design.StatusAnzeige;
            mStatusTitel = pTitel;
            lAnzeige.Abbrechen = VorgangAbbrechen;
            lAnzeige.Anzeigen(pTitel, pText);
        }

        /// <summary>
        /// Ändert den Text der offenen Statusanzeige.
        /// </summary>
        public void StatusTextAnzeigen(String pText)
        {
            StatusTextAnzeigen(pText, mStatusTitel);
        }

        /// <summary>
        /// Ändert Text und Titel der offenen Statusanzeige; eine geschlossene bleibt zu.
        /// </summary>
        public void StatusTextAnzeigen(String pText, String pTitel)
        {
            NiStatusAnzeige lAnzeige = NcEnvironment.Design.StatusAnzeige;
            if (lAnzeige.Offen)
            {
                mStatusTitel = pTitel;
                lAnzeige.Anzeigen(pTitel, pText);
            }
        }

        /// <summary>
        /// Schließt die Statusanzeige.
        /// </summary>
        public void StatusAnzeigeBeenden()
        {
            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }

        /// <summary>
        /// Stellt dem Benutzer eine Frage (im UI-Thread) und gibt seine Antwort zurück.
        /// </summary>
        public DialogResult AbfrageAusfuehren(String pText, String pTitel, MessageBoxButtons pButtons, MessageBoxIcon pIcon, MessageBoxDefaultButton pStandardButton)
        {
            if (InvokeRequired)
            {
                return (DialogResult)Invoke(new Func<DialogResult>(() => AbfrageAusfuehren(pText, pTitel, pButtons, pIcon, pStandardButton)));
            }
            return MessageBox.Show(this, pText, pTitel, pButtons, pIcon, pStandardButton);
        }

        /// <summary>
        /// Zeigt die Ansicht.
        /// </summary>
        public void OnShow()
        {
            Show();
        }

        /// <summary>
        /// Verbirgt die Ansicht.
        /// </summary>
        public void OnHide()
        {
            Hide();
        }

        private void VorgangAbbrechen()
        {
            if (VorgangAbbrechenEvent != null)
            {
                VorgangAbbrechenEvent();
            }
        }

        #endregion
    }
}
