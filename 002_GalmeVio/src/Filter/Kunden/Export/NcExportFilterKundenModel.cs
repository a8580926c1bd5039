/*
 * Basis der Models für den Kundenexport: die Unterklasse eines Moduls ruft in KundenAbrufen die
 * Kunden aus ihrem System ab und meldet sie mit KundenAbgerufen, das KundenAbgerufenEvent auslöst
 * (für die Ansicht, die sie anzeigt, und im automatisierten Ablauf für den Controller).
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Kunden.Export
{
    /// <summary>
    /// Model für den Kundenexport.
    /// </summary>
    public abstract class NcExportFilterKundenModel : NcExportFilterModel
    {
        #region Delegates

        /// <summary>
        /// Die abgerufenen Kunden.
        /// </summary>
        public delegate void KundenAbgerufenDelegate(List<NiToKunde> pKunden);

        #endregion

        #region Ereignisse

        /// <summary>
        /// Wird ausgelöst, wenn die Kunden abgerufen worden sind.
        /// </summary>
        public event KundenAbgerufenDelegate KundenAbgerufenEvent;

        #endregion

        #region Methoden

        public NcExportFilterKundenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }

        /// <summary>
        /// Ruft die Kunden zu den Filterwerten ab und meldet sie mit KundenAbgerufen.
        /// </summary>
        public abstract void KundenAbrufen(Dictionary<String, String> pFilterwerte);

        /// <summary>
        /// Meldet die abgerufenen Kunden.
        /// </summary>
        protected void KundenAbgerufen(List<NiToKunde> pKunden)
        {
            if (KundenAbgerufenEvent != null)
            {
                KundenAbgerufenEvent(pKunden);
            }
        }

        #endregion
    }
}
