/*
 * Die Statusanzeige des Hauptfensters: zeigt einen Titel und einen Text, solange ein Vorgang
 * arbeitet, und wird mit Schliessen wieder geschlossen.
 */
using System;

namespace GalmeVio.Common.Framework.GUI
{
    /// <summary>
    /// Statusanzeige für laufende Vorgänge.
    /// </summary>
    public interface NiStatusAnzeige
    {
        /// <summary>
        /// Öffnet die Statusanzeige mit Titel und Text.
        /// </summary>
        void Anzeigen(String pTitel, String pText);

        /// <summary>
        /// Schließt die Statusanzeige.
        /// </summary>
        void Schliessen();

        /// <summary>
        /// Ob die Statusanzeige offen ist.
        /// </summary>
        Boolean Offen { get; }

        /// <summary>
        /// Wird beim Klick auf Abbrechen aufgerufen; ohne sie zeigt die Statusanzeige keinen
        /// Abbrechen-Knopf.
        /// </summary>
        Action Abbrechen { get; set; }
    }
}
