/*
 * Describes a settings control for one filter item that also satisfies the
 * NiBenachrichtigungsControl contract. It points back to its filter through ImportFilter. It
 * carries the name, description and category under which its settings are filed. It hands out one
 * TextChanged handler for the concrete editor controls to attach to. Status is read-only and
 * nullable, so callers must be ready for no status at all. StatusErmitteln re-evaluates the
 * status, and EinstellungenSpeichern persists what the control holds.
 */
using System;

namespace GalmeVio.Filter
{
    /// <summary>
    /// ImportFilter is typed as the general NiFilterItem, so export filter items can be assigned as
    /// well as import ones.
    /// </summary>
    public interface NiFilterItemEinstellung : GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl
    {
        /// <summary>
        /// Gibt zurück welcher Import-Filter diese Einstellungen verwendet.
        /// </summary>
        NiFilterItem ImportFilter { get; set; }

        /// <summary>
        /// EventHandler für den Event TextChanged der konkreten Einstellungs-Objekte.
        /// </summary>
        EventHandler TextChangedEventHandler { get; }

        /// <summary>
        /// Gibt die Kategorie des Filters an unter welchem die Einstellungen abgelegt werden können.
        /// </summary>
        String FilterKategorie { get; set; }

        /// <summary>
        /// Gibt den Namen der Filtereinstellungen.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Gibt den Text der Filtereinstellungen.
        /// </summary>
        String Beschreibung { get; set; }

        /// <summary>
        /// Gibt an welchen Status die Einstellungen im Konfigurator haben.
        /// </summary>
        NeEinstellungenStatus? Status { get; }

        /// <summary>
        /// Gibt an ob eine Button-Leiste angezeigt werden darf.
        /// </summary>
        Boolean ButtonLeisteAnzeigen { get; set; }

        /// <summary>
        /// Hier soll die Einstellungen die im Control hinterlegt sind gespeichert werden.
        /// </summary>
        void EinstellungenSpeichern();

        /// <summary>
        /// Eine Methode um den aktuellen Status zu ermitteln.
        /// </summary>
        void StatusErmitteln();
    }

}
