/*
 * Der Status eines automatischen Vorgangs, wie ihn die Automatisierungsübersicht zeigt.
 */
namespace GalmeVio.Framework.General.Enumerations
{
    /// <summary>
    /// Status eines automatischen Vorgangs.
    /// </summary>
    public enum NeAutomatisierungsStatus
    {
        /// <summary>
        /// Der Vorgang läuft nicht (mehr).
        /// </summary>
        Beendet,
        /// <summary>
        /// Der Vorgang läuft.
        /// </summary>
        Laeuft,
        /// <summary>
        /// Der Vorgang konnte nicht gestartet werden.
        /// </summary>
        Fehler
    }
}
