/*
 * Der Zustand einer Einstellungsseite.
 */
namespace GalmeVio.Filter
{
    /// <summary>
    /// Status einer Einstellung.
    /// </summary>
    public enum NeEinstellungenStatus
    {
        Ok,
        Erledigt,
        NichtErledigt,
        MussNochZurueckGesetztWerden,
        RestartErforderlich
    }
}
