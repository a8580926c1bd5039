/*
 * Ein Assistent (Wizard) mit Schritten: zeigt sie als Dialog oder ermittelt ohne Anzeige den
 * Gesamtstatus seiner Einstellungen.
 */
using GalmeVio.Filter;

namespace GalmeVio.Framework.GUI.WizardNeu
{
    /// <summary>
    /// Ein Assistent.
    /// </summary>
    public interface NiWizard
    {
        /// <summary>
        /// Zeigt den Assistenten als Dialog mit seinem ersten Schritt.
        /// </summary>
        NeWizardErgebnis ShowDialog();

        /// <summary>
        /// Ermittelt den Gesamtstatus aller Schritte, ohne den Assistenten anzuzeigen.
        /// </summary>
        NeEinstellungenStatus GesamtStatusErmitteln();
    }
}
