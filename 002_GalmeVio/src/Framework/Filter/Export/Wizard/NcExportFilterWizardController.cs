/*
 * Wizard controller for export filters: wraps the filter's model in a wizard model, builds the
 * matching view on it, and wires the two together.
 */
using System;
using System.Windows.Forms;

using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter.Export.Wizard
{
    public class NcExportFilterWizardController : NcWizardController
    {
        #region Konstruktor
        internal NcExportFilterWizardController(GalmeVio.Filter.Export.NcExportFilterModel pModel)
        {
            try
            {
                // Any exception in this block is swallowed, so a field assigned before the failure
                // stays set and later ones stay null.
                this.mModel = new NcExportFilterWizardModel(pModel);
                this.mView = new NcExportFilterWizardView(this.mModel as NcExportFilterWizardModel);

                this.Initialisieren();
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

    }
}
