/*
 * Describes the article lookup values a filter offers: categories, manufacturers, suppliers, units
 * and price groups, all with the same Beschreibung, Bezeichnung and Name triple. Only categories
 * form a tree, each linking upward through UebergeordneteKategorie, and only they can render that
 * path as a breadcrumb string.
 */
using System;

namespace GalmeVio.Filter.Artikel
{
    /// <summary>
    /// Each category may point to a parent of the same type, so a chain of these objects runs from
    /// a leaf category up to its root.
    /// </summary>
    public interface NiArtikelKategorie
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
        NiArtikelKategorie UebergeordneteKategorie { get; set; }

        /// <summary>
        /// Overload without a separator; the implementation chooses what goes between the path
        /// elements.
        /// </summary>
        String BreadCrumbErstellen();
        /// <summary>
        /// Builds the same path as the parameterless form, with pTrennzeichen placed between the
        /// elements.
        /// </summary>
        String BreadCrumbErstellen(String pTrennzeichen);
    }

    /// <summary>
    /// Beschreibung steht in: Hersteller.Beschreibung
    /// Text steht in: Hersteller.Bezeichnung
    /// Value steht in: Hersteller.Name
    /// </summary>
    public interface NiHersteller
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    /// <summary>
    /// Beschreibung steht in: Lieferant.Beschreibung
    /// Text steht in: Lieferant.Bezeichnung
    /// Value steht in: Lieferant.Name
    /// </summary>
    public interface NiLieferant
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    /// <summary>
    /// Beschreibung steht in: Einheit.Beschreibung
    /// Text steht in: Einheit.Bezeichnung
    /// Value steht in: Einheit.Name
    /// </summary>
    public interface NiEinheit
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }  
    }

    /// <summary>
    /// Beschreibung steht in: PreisGruppe.Beschreibung
    /// Text steht in: PreisGruppe.Bezeichnung
    /// Value steht in: PreisGruppe.Name
    /// </summary>
    public interface NiPreisGruppe
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }
}
