/*
 * Wie ein Assistent (Wizard) beendet wurde.
 */
namespace GalmeVio.Framework.GUI.WizardNeu
{
    /// <summary>
    /// Ergebnis eines Assistenten.
    /// </summary>
    public enum NeWizardErgebnis
    {
        /// <summary>
        /// Mit Fertigstellen beendet; die Einstellungen sind gespeichert.
        /// </summary>
        Fertiggestellt,
        /// <summary>
        /// Abgebrochen oder geschlossen.
        /// </summary>
        Abgebrochen,
        /// <summary>
        /// Der Assistent konnte nicht aufgebaut oder angezeigt werden.
        /// </summary>
        BeendetFehler
    }
}
