/*
 * Declares the customer group lookup, with the same Beschreibung, Bezeichnung and Name triple as
 * the other lookups.
 */
using System;

namespace GalmeVio.Filter.Kunden
{
    /// <summary>
    /// Beschreibung steht in: KundenGruppe.Beschreibung
    /// Text steht in: KundenGruppe.Bezeichnung
    /// Value steht in: KundenGruppe.Name
    /// </summary>
    public interface NiKundenGruppe
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }
}
