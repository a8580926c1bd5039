/*
 * Holds the data of one order item as plain settable properties: item number, label, quantity,
 * unit, tax rate, weight, height, width, net and gross price and discount, EAN, short and long
 * description, group and an external item number. Most single-value properties carry an
 * NaFeldInformation attribute with a display label and a number. Einheit and Gruppe hold nested
 * objects and are marked with NaInnerToInformation instead. The constructor attaches an
 * NcTkBestellPosition as Tk, so every instance starts with its own one.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
    /// <summary>
    /// Filtert ein Bestellposition.
    /// </summary>
    public class NcToBestellPosition : NcTo, NiToBestellPosition
    {
        /// <summary>
        /// Ruft den einzigartigen Name des Artikels ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Artikel-Nr.", 0)]
        public string ArtikelNr { get; set; }

        /// <summary>
        /// Ruft den Bezeichnung des Artikels ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Bezeichnung", 1)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ruft die Menge des Artikels ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Menge", 6)]
        public double Menge { get; set; }

        /// <summary>
        /// Ruft die Einheit ab oder legt diese fest.
        /// </summary>
        [NaInnerToInformation("Einheit")]
        public NiToEinheit Einheit { get; set; }

        /// <summary>
        /// Ruft den Steuersatz ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Steuersatz", 5)]
        public double Steuersatz { get; set; }

        /// <summary>
        /// Ruft die Gewicht ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("Gewicht", 8)]
        public double Gewicht { get; set; }
        /// <summary>
        /// Ruft die Höhe ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("Höhe", 8)]
        public double Hoehe { get; set; }

        /// <summary>
        /// Ruft die Breite ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("Breite", 8)]
        public double Breite { get; set; }

        /// <summary>
        /// Ruft den Netto Preis ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Netto-Preis", 2)]
        public double Nettopreis { get; set; }

        /// <summary>
        /// Ruft den Brutto Preis ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Brutto-Preis", 3)]
        public double Bruttopreis { get; set; }

        /// <summary>
        /// Ruft den Netto Rabatt ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Netto-Rabatt", 3)]
        public double Nettorabatt { get; set; }

        /// <summary>
        /// Ruft den Brutto Rabatt ab oder legt diesen fest.
        /// </summary>
        [NaFeldInformation("Brutto-Rabatt", 3)]
        public double Bruttorabatt { get; set; }

        /// <summary>
        /// Ruft die EAN ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("EAN", 9)]
        public string EAN { get; set; }

        /// <summary>
        /// Ruft Kurzbeschreibung ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("Kurzbeschreibung", 4)]
        public string KurzBeschreibung { get; set; }

        /// <summary>
        /// Ruft Beschreibung ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("Beschreibung", 4)]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Ruft Kategorie ab oder legt diese fest.
        /// </summary>
        [NaInnerToInformation("Gruppe")]
        public NiToArtikelKategorie Gruppe { get; set; }

        /// <summary>
        /// Ruft Auftragsposition-Nr. extern ab oder legt diese fest.
        /// </summary>
        [NaFeldInformation("Auftragsposition-Nr. extern", 12)]
        public string AuftragsPositionNrExtern { get; set; }

        /// <summary>
        /// Has no field attribute, unlike the properties above, and no list is created for it here,
        /// so it is null until a caller assigns one and readers must check for that.
        /// </summary>
        public List<NiToArtikelPreis> Preise { get; set; }

        /// <summary>
        /// Also has no attribute and starts out null; the object never fills it itself, so its
        /// content comes only from code that sets it.
        /// </summary>
        public List<NiToArtikel> SlaveArtikel { get; set; }

        /// <summary>
        /// Verwaltet die Views des NcTo.
        /// </summary>
        public NiTkBestellPosition Tk { get; set; }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcToBestellPosition.
        /// </summary>
        public NcToBestellPosition()
        {
            // Each instance gets a separate Tk object, so Tk is non-null right after construction
            // unless a caller replaces it.
            Tk = new NcTkBestellPosition();
        }
    }
}
