/*
 * Das Fenster des Assistenten eines Exportfilters mit dem Titel "Einstellungen des Vorgangs".
 */
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.Export.Wizard
{
    /// <summary>
    /// Fenster des Exportfilter-Assistenten.
    /// </summary>
    public class NcExportFilterWizardView : NcWizardView
    {
        public NcExportFilterWizardView(NcExportFilterWizardModel pModel)
            : base(pModel)
        {
            Titel = "Einstellungen des Vorgangs";
        }
    }
}
