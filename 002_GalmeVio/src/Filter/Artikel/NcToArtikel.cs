/*
 * Holds one product record as a data transfer object and implements NiToArtikel. Plain values such
 * as the number, names, prices, tax rate, weight, dimensions, EAN, status and fifteen free fields
 * each carry an NaFeldInformation attribute with a display label and a number. Several properties
 * share the same number: weight, height and width all use 8, and free fields 7 to 15 all use 11.
 * The unit, packaging unit and manufacturer are nested objects, marked with NaInnerToInformation
 * and a label only. Lists, images, the master article and similar members are marked
 * NaFeldInformation(false) or carry no attribute. The change tracker in Tk is the only member the
 * class fills itself.
 */
namespace GalmeVio.Filter.Artikel
{
    // Using
    // --> Common
    using GalmeVio.Common;
    // --> Framework
    using GalmeVio.Framework.General.Attribute;
    using GalmeVio.Framework.Filter.TOs;
    using GalmeVio.Framework.Filter.TKs;
    using GalmeVio.Common.TOs;
    using GalmeVio.Common.TKs;
    using System.Collections.Generic;
    // <-- Framework
    // <-- Common

    /// <summary>
    /// Klasse <c>NcToArtikel</c> beschreibt einen <see cref="NiToArtikel"/> für das WFK-Framework.
    /// </summary>
    public class NcToArtikel : NcTo, NiToArtikel
    {
        // Fields (protected)

        // Fields (private)

        // Fields (public)

        // Properties (protected)

        // Properties (private)

        // Properties (public)
        /// <summary>ArtikelNr</summary>
        /// <value>Artikel-Nr.</value>
        [NaFeldInformation("Artikel-Nr.", 0)] 
        public string ArtikelNr { get; set; }
        /// <summary>Bezeichnung</summary>
        /// <value>Bezeichnung</value>
        [NaFeldInformation("Bezeichnung", 1)]
        public string Bezeichnung { get; set; }
        /// <summary>Menge</summary>
        /// <value>Menge</value>
        [NaFeldInformation("Menge", 6)]
        public double Menge { get; set; }
        /// <summary>Einheit</summary>
        /// <value>Einheit</value>
        [NaInnerToInformation("Einheit")] 
        public NiToEinheit Einheit { get; set; }
        /// <summary>ExterneArtikelID</summary>
        /// <value>Externe Artikel-ID</value>
        [NaFeldInformation("Externe Artikel-ID", 4)] 
        public string ExterneArtikelID { get; set; }
        /// <summary>Steuersatz</summary>
        /// <value>Steuersatz</value>
        [NaFeldInformation("Steuersatz", 5)] 
        public double Steuersatz { get; set; }
        /// <summary>Gewicht</summary>
        /// <value>Gewicht</value>
        [NaFeldInformation("Gewicht", 8)] 
        public double Gewicht { get; set; }
        /// <summary>Höhe</summary>
        /// <value>Höhe</value>
        [NaFeldInformation("Höhe", 8)] 
        public double Hoehe { get; set; }
        /// <summary>Breite</summary>
        /// <value>Breite</value>
        [NaFeldInformation("Breite", 8)] 
        public double Breite { get; set; }
        /// <summary>Nettopreis</summary>
        /// <value>Netto-Preis</value>
        [NaFeldInformation("Netto-Preis", 2)] 
        public double Nettopreis { get; set; }
        /// <summary>Bruttopreis</summary>
        /// <value>Brutto-Preis</value>
        [NaFeldInformation("Brutto-Preis", 3)] 
        public double Bruttopreis { get; set; }
        /// <summary>EAN</summary>
        /// <value>EAN</value>
        [NaFeldInformation("EAN", 9)] 
        public string EAN { get; set; }
        /// <summary>VerpackungsEinheit</summary>
        /// <value>VPE</value>
        [NaInnerToInformation("VPE")] 
        public NiToVerpackungsEinheit VerpackungsEinheit { get; set; }
        /// <summary>Beschreibung</summary>
        /// <value>Beschreibung</value>
        [NaFeldInformation("Beschreibung", 4)] 
        public string Beschreibung { get; set; }
        /// <summary>KurzBeschreibung</summary>
        /// <value>Kurzbeschreibung</value>
        [NaFeldInformation("Kurzbeschreibung", 4)] 
        public string KurzBeschreibung { get; set; }
        /// <summary>Hersteller</summary>
        /// <value>Hersteller</value>
        [NaInnerToInformation("Hersteller")] 
        public NiToHersteller Hersteller { get; set; }
        /// <summary>Status</summary>
        /// <value>Status</value>
        [NaFeldInformation("Status", 10)] 
        public NeArtikelStatus Status { get; set; }
        /// <summary>Freifeld1</summary>
        /// <value>Freifeld 1</value>
        [NaFeldInformation("Freifeld 1", 11)] 
        public string Freifeld1 { get; set; }
        /// <summary>Freifeld2</summary>
        /// <value>Freifeld 2</value>
        [NaFeldInformation("Freifeld 2", 12)] 
        public string Freifeld2 { get; set; }
        /// <summary>Freifeld3</summary>
        /// <value>Freifeld 3</value>
        [NaFeldInformation("Freifeld 3", 13)] 
        public string Freifeld3 { get; set; }
        /// <summary>Freifeld4</summary>
        /// <value>Freifeld 4</value>
        [NaFeldInformation("Freifeld 4", 14)] 
        public string Freifeld4 { get; set; }
        /// <summary>Freifeld5</summary>
        /// <value>Freifeld 5</value>
        [NaFeldInformation("Freifeld 5", 15)] 
        public string Freifeld5 { get; set; }
        /// <summary>Freifeld6</summary>
        /// <value>Freifeld 6</value>
        [NaFeldInformation("Freifeld 6", 16)] 
        public string Freifeld6 { get; set; }
        /// <summary>Freifeld7</summary>
        /// <value>Freifeld 7</value>
        [NaFeldInformation("Freifeld 7", 11)] 
        public string Freifeld7 { get; set; }
        /// <summary>Freifeld8</summary>
        /// <value>Freifeld 8</value>
        [NaFeldInformation("Freifeld 8", 11)] 
        public string Freifeld8 { get; set; }
        /// <summary>Freifeld9</summary>
        /// <value>Freifeld 9</value>
        [NaFeldInformation("Freifeld 9", 11)] 
        public string Freifeld9 { get; set; }
        /// <summary>Freifeld10</summary>
        /// <value>Freifeld 10</value>
        [NaFeldInformation("Freifeld 10", 11)] 
        public string Freifeld10 { get; set; }
        /// <summary>Freifeld11</summary>
        /// <value>Freifeld 11</value>
        [NaFeldInformation("Freifeld 11", 11)] 
        public string Freifeld11 { get; set; }
        /// <summary>Freifeld12</summary>
        /// <value>Freifeld 12</value>
        [NaFeldInformation("Freifeld 12", 11)] 
        public string Freifeld12 { get; set; }
        /// <summary>Freifeld13</summary>
        /// <value>Freifeld 13</value>
        [NaFeldInformation("Freifeld 13", 11)] 
        public string Freifeld13 { get; set; }
        /// <summary>Freifeld14</summary>
        /// <value>Freifeld 14</value>
        [NaFeldInformation("Freifeld 14", 11)] 
        public string Freifeld14 { get; set; }
        /// <summary>Freifeld15</summary>
        /// <value>Freifeld 15</value>
        [NaFeldInformation("Freifeld 15", 11)] 
        public string Freifeld15 { get; set; }
        /// <summary>Kategorien</summary>
        /// <value>Kategorien</value>
        [NaFeldInformation(false)] 
        public List<NiToArtikelKategorie> Kategorien { get; set; }
        /// <summary>Preise</summary>
        /// <value>Preise</value>
        [NaFeldInformation(false)] 
        public List<NiToArtikelPreis> Preise { get; set; }
        /// <summary>Bild</summary>
        /// <value>Bild</value>
        [NaFeldInformation(false)] 
        public NiToBild Bild { get; set; }
        /// <summary>Bilder</summary>
        /// <value>Bilder</value>
        [NaFeldInformation(false)] 
        public List<NiToBild> Bilder { get; set; }
        /// <summary>Lagerorte</summary>
        /// <value>Lagerorte</value>
        public List<NiToLagerort> Lagerorte { get; set; }
        /// <summary>Slave</summary>
        /// <value>Slave</value>
        public List<NiToArtikel> SlaveArtikel { get; set; }
        /// <summary>Master</summary>
        /// <value>Master</value>
        [NaFeldInformation(false)] 
        public NiToArtikel MasterArtikel { get; set; }
        /// <summary>Attribute</summary>
        /// <value>Attribute</value>
        [NaFeldInformation(false)] 
        public List<NiToArtikelAttribut> Attribute { get; set; }
        /// <summary>Schlagworte</summary>
        /// <value>Schlagworte</value>
        [NaFeldInformation(false)] 
        public List<string> Schlagworte { get; set; }
        /// <summary>URLs</summary>
        /// <value>URLs</value>
        [NaFeldInformation(false)] 
        public List<NiToURL> URLs { get; set; }
        /// <summary>Dokumente</summary>
        /// <value>Dokumente</value>
        [NaFeldInformation(false)] 
        public List<NiToDokument> Dokumente { get; set; }
        /// <summary>Lieferanten</summary>
        /// <value>Lieferanten</value>
        public List<NiToLieferant> Lieferanten { get; set; }
        /// <summary>Tk</summary>
        /// <value>Tk</value>
        public NiTkArtikel Tk { get; set; }

        // Constructors (public)
        /// <summary>
        /// Konstruktor
        /// </summary>
       public NcToArtikel() {
            // Every new article gets its own NcTkArtikel tracker, so callers can read Tk right
            // after construction without a null check. All other reference members, such as
            // Kategorien, Preise, Bilder, Lieferanten, Einheit and Hersteller, are auto-properties
            // the constructor never sets. They therefore start as null, and callers must assign a
            // list before adding to it.
            Tk = new NcTkArtikel();
        }

        // Methods (protected)

        // Methods (private)

        // Methods (public)
    }
    // <-- NcToArtikel
}
