/*
 * Wo die Reiter der Seiten im Hauptmenü stehen.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Platzierung der Reiter eines Tabsteuerelements.
    /// </summary>
    public enum NePlatzierungReiter
    {
        Oben,
        Rechts
    }
}
