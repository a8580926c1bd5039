/*
 * Declares the lookup values the order filters share: order status, shipping method, payment
 * method, tax rate, fee, credit, payment terms and employee. Most carry the Beschreibung,
 * Bezeichnung and Name triple. The tax rate adds a numeric rate, and the employee has first and
 * last name in place of the two text fields.
 */
using System;

namespace GalmeVio.Filter.Bestellungen
{
    /// <summary>
    /// Der Status einer Bestellung im gesamten Auftragsprozess. Dieses Objekt wird durchgeschleift. Dies dient der Definition von Statuswerten im Auftragsprozess.
    /// </summary>
    public interface NiBestellStatus
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    /// <summary>
    /// Die Beschreibung einer Versandart.
    /// </summary>
    public interface NiVersandart
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    /// <summary>
    /// Die Beschreibung einer Zahlungsart.
    /// </summary>
    public interface NiZahlungsart
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    /// <summary>
    /// Die Beschreibung eines Steuersatzes.
    /// </summary>
    public interface NiSteuersatz
    {
        String Beschreibung { get; set; }
        /// <summary>
        /// Stored as a Double, so the type does not fix the unit: 19 and 0.19 would both fit, and
        /// everything that writes or reads the rate must use the same one.
        /// </summary>
        Double Steuersatz { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    public interface NiGebuehr
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    public interface NiGutschrift
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    public interface NiZahlungsKondition
    {
        String Beschreibung { get; set; }
        String Bezeichnung { get; set; }
        String Name { get; set; }
    }

    public interface NiMitarbeiter
    {
        String Vorname { get; set; }
        String Nachname { get; set; }
        /// <summary>
        /// Kept apart from Vorname and Nachname, so it need not equal their combination.
        /// </summary>
        String Name { get; set; }
    }
}
