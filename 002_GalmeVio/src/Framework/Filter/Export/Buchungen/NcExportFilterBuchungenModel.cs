/*
 * Basis der Models für den Buchungsexport: die Unterklasse eines Moduls ruft in BuchungenAbrufen
 * die Buchungen aus ihrem System ab und meldet sie mit BuchungenAbgerufen (BuchungenAbgerufenEvent).
 * BuchungenZuordnen lässt den Importfilter jeder Buchung automatisch ihren Auftrag zuordnen,
 * BuchungenZuordnungAufheben nimmt die Zuordnung zurück; danach werden die abgerufenen Buchungen
 * erneut gemeldet, damit die Ansicht die Zuordnung zeigt.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Export.Buchungen
{
    /// <summary>
    /// Model für den Buchungsexport.
    /// </summary>
    public abstract class NcExportFilterBuchungenModel : NcExportFilterModel
    {
        #region Delegates

        /// <summary>
        /// Die abgerufenen Buchungen.
        /// </summary>
        public delegate void NdBuchungenAbgerufen(List<NiToBuchung> pBuchungen);

        #endregion

        #region Felder

        /// <summary>
        /// Die zuletzt abgerufenen Buchungen.
        /// </summary>
        private List<NiToBuchung> mBuchungen = new List<NiToBuchung>();

        #endregion

        #region Ereignisse

        /// <summary>
        /// Wird ausgelöst, wenn die Buchungen abgerufen oder ihre Zuordnungen geändert worden sind.
        /// </summary>
        public event NdBuchungenAbgerufen BuchungenAbgerufenEvent;

        #endregion

        #region Methoden

        public NcExportFilterBuchungenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        /// <summary>
        /// Ruft die Buchungen zu den Filterwerten ab und meldet sie mit BuchungenAbgerufen.
        /// </summary>
        public abstract void BuchungenAbrufen(IDictionary<String, String> pFilterwerte);

        /// <summary>
        /// Ordnet jeder Buchung über den Importfilter automatisch ihren Auftrag zu.
        /// </summary>
        public void BuchungenZuordnen(List<NiToBuchung> pBuchungen)
        {
            NiBuchungenImportFilter lImportFilter = (NiBuchungenImportFilter)ImportFilter;
            foreach (NiToBuchung lBuchung in pBuchungen)
            {
                lImportFilter.AuftragAutomatischZuordnen(lBuchung);
            }
            BuchungenAbgerufen(mBuchungen);
        }

        /// <summary>
        /// Hebt die Auftragszuordnung der Buchungen auf.
        /// </summary>
        public void BuchungenZuordnungAufheben(List<NiToBuchung> pBuchungen)
        {
            foreach (NiToBuchung lBuchung in pBuchungen)
            {
                lBuchung.AuftragsNr = null;
            }
            BuchungenAbgerufen(mBuchungen);
        }

        /// <summary>
        /// Merkt sich die Buchungen und meldet sie.
        /// </summary>
        protected void BuchungenAbgerufen(List<NiToBuchung> pBuchungen)
        {
            mBuchungen = pBuchungen;
            if (BuchungenAbgerufenEvent != null)
            {
                BuchungenAbgerufenEvent(pBuchungen);
            }
        }

        #endregion
    }
}
