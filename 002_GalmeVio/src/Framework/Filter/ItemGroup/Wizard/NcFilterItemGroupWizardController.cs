/*
 * Der Assistent der Einstellungen einer FilterItemGroup (NcFilterItemGroup.Wizard): verbindet das
 * Modell mit der Gruppe und das Fenster mit dem Modell.
 */
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.ItemGroup.Wizard
{
    /// <summary>
    /// Assistent einer FilterItemGroup.
    /// </summary>
    public class NcFilterItemGroupWizardController : NcWizardController
    {
        internal NcFilterItemGroupWizardController(NcFilterItemGroup pGruppe)
        {
            NcFilterItemGroupWizardModel lModel = new NcFilterItemGroupWizardModel(pGruppe);
            mModel = lModel;
            mView = new NcFilterItemGroupWizardView(lModel);
            Initialisieren();
        }
    }
}
