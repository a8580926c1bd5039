/*
 * Basis der Models für den Auftragsexport und das Auftragsupdate: die Unterklasse eines Moduls ruft
 * in AuftraegeAbrufen die Aufträge aus ihrem System ab und meldet sie mit AuftraegeAbgerufen, das
 * AuftraegeAbgerufenEvent auslöst.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Model für den Auftragsexport.
    /// </summary>
    public abstract class NcExportBaseFilterAuftraegeModel : NcExportFilterModel
    {
        #region Delegates

        /// <summary>
        /// Die abgerufenen Aufträge.
        /// </summary>
        public delegate void NdAuftraegeAbgerufen(List<NiToBestellung> pAuftraege);

        #endregion

        #region Ereignisse

        /// <summary>
        /// Wird ausgelöst, wenn die Aufträge abgerufen worden sind.
        /// </summary>
        public event NdAuftraegeAbgerufen AuftraegeAbgerufenEvent;

        #endregion

        #region Methoden

        public NcExportBaseFilterAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        /// <summary>
        /// Ruft die Aufträge zu den Filterwerten ab und meldet sie mit AuftraegeAbgerufen.
        /// </summary>
        public abstract void AuftraegeAbrufen(Dictionary<String, String> pFilterwerte);

        /// <summary>
        /// Meldet die abgerufenen Aufträge.
        /// </summary>
        protected void AuftraegeAbgerufen(List<NiToBestellung> pAuftraege)
        {
            if (AuftraegeAbgerufenEvent != null)
            {
                AuftraegeAbgerufenEvent(pAuftraege);
            }
        }

        #endregion
    }
}
