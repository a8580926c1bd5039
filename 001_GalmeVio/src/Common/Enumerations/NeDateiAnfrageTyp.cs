/*
 * Die Dateioperationen, die der PHP-Connector auf dem Webserver ausführen lässt. Ordner_Erstellen
 * ist ein zweiter Name für OrdnerErstellen.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Art einer Dateianfrage.
    /// </summary>
    public enum NeDateiAnfrageTyp
    {
        Auflisten,
        DateiErstellen,
        DateiLoeschen,
        DateiAuslesen,
        DateiVerschieben,
        DateiKopieren,
        OrdnerErstellen,
        Ordner_Erstellen = OrdnerErstellen,
        OrdnerLoeschen,
        OrdnerVerschieben,
        OrdnerKopieren,
        BerechtigungenAuslesen,
        AbsolutenPfadAuslesen,
        PruefsummeAuslesen
    }
}
