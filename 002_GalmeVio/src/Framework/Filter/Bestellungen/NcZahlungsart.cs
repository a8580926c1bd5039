/*
 * Describes a payment method by name, label and description, and ToString picks the text used for
 * display.
 */
using GalmeVio.Filter.Bestellungen;

using Uebersetzungen = GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Elementarer To für Abbildung von Zahlungsarten in Online-Bestellungen
    /// </summary>
    public class NcZahlungsart : NiZahlungsart
    {
        /// <summary>
        /// Ruft Name ab oder legt diese fest.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ruft Bezeichnung ab oder legt diese fest.
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ruft Beschreibung ab oder legt diese fest.
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Gibt den Anzeigetext der Klasse zurück.
        /// </summary>
        /// <returns>
        /// Anzeigetext
        /// </returns>
        public override string ToString()
        {
            // The label wins over the name. For example, an empty Bezeichnung with Name "Vorkasse"
            // returns "Vorkasse". If both are null or empty, the translated text ID_57 is returned
            // instead.
            if (!string.IsNullOrEmpty(Bezeichnung))
            {
                return Bezeichnung;
            }
            else if (!string.IsNullOrEmpty(Name))
            {
                return Name;
            }
            else
            {
                return Uebersetzungen.Texte.ID_57;
            }
        }
    }
}
