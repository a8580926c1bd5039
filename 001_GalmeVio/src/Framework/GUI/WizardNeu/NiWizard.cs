/*
 * Ein Assistent (Wizard) mit Schritten.
 */
namespace GalmeVio.Framework.GUI.WizardNeu
{
    /// <summary>
    /// Ein Assistent.
    /// </summary>
    public interface NiWizard
    {
    }
}
