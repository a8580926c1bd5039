/*
 * Basis aller Export-Models: hält den Vorgang, den Exportfilter (den Controller, dessen Automatisiert
 * die Ansichten lesen), den Importfilter und ob das Model zum automatisierten Filter gehört. Die
 * Typklassen-Einstellungen (TkProp), die der TK-Selektor der Ansicht zeigt, erstellt der Importfilter.
 */
using System;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Export
{
    /// <summary>
    /// Basisklasse der Export-Models.
    /// </summary>
    public abstract class NcExportFilterModel
    {
        #region Eigenschaften

        /// <summary>
        /// Vorgang, zu dem dieses Model gehört.
        /// </summary>
        public NiVorgang Vorgang { get; private set; }

        /// <summary>
        /// Export-Filter, zu dem dieses Model gehört.
        /// </summary>
        public NiFilterItem ExportFilter { get; private set; }

        /// <summary>
        /// Import-Filter, in den übertragen wird (null, wenn keiner vorhanden ist).
        /// </summary>
        public NiFilterItem ImportFilter { get; private set; }

        /// <summary>
        /// Gibt an, ob das Model zu einem automatisierten Filter gehört.
        /// </summary>
        public Boolean Automatisiert { get; private set; }

        /// <summary>
        /// Typklassen-Einstellungen des Import-Filters (null, wenn er keine hat).
        /// </summary>
        public NiTkProp TkProp { get; private set; }

        #endregion

        #region Konstruktor

        public NcExportFilterModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
        {
            Vorgang = pVorgang;
            ExportFilter = pExportFilter;
            ImportFilter = pImportFilter;
            Automatisiert = pAutomatisiert;

            NiTkProp lTkProp = null;
            if (pImportFilter is NiImportFilterItem)
            {
                ((NiImportFilterItem)pImportFilter).TkPropErstellen(ref lTkProp);
            }
            TkProp = lTkProp;
        }

        #endregion
    }
}
