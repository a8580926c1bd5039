/*
 * Das Modell des Assistenten eines Exportfilters: seine Schritte sind die Einstellungsseiten des
 * Exportfilters und seines Importfilters (ItemBezogeneEinstellungen) für den Vorgang.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.Export.Wizard
{
    /// <summary>
    /// Modell des Exportfilter-Assistenten.
    /// </summary>
    public class NcExportFilterWizardModel : NcWizardModel
    {
        #region Felder
        private readonly NcExportFilterModel mModel;
        #endregion

        #region Konstruktor
        public NcExportFilterWizardModel(NcExportFilterModel pModel)
        {
            mModel = pModel;
        }
        #endregion

        #region Eigenschaften
        protected override NiVorgang Vorgang
        {
            get { return mModel.Vorgang; }
        }

        protected override IEnumerable<Dictionary<String, NdItemEinstellungErzeugen>> Einstellungen
        {
            get { return new[] { mModel.ExportFilter, mModel.ImportFilter }.Where(f => f != null).Select(f => f.ItemBezogeneEinstellungen); }
        }
        #endregion
    }
}
