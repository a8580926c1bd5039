/*
 * Die Arten der Vorgänge. Jede Art hat im Hauptmenü ihre Seite, außer KundeDelete.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Art eines Vorgangs (was übertragen wird).
    /// </summary>
    public enum NeVorgangsArten
    {
        Kunde,
        UpdateKunde,
        KundeDelete,
        Artikel,
        UpdateArtikel,
        ArtikelKatalogKategorie,
        ArtikelKatalogKategorieUpdate,
        Bestellung,
        BestellungUpdate,
        AuftragBeleg
    }
}
