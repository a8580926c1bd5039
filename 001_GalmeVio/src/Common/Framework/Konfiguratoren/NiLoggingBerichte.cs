/*
 * Die Loggingberichte des Programms (E-Mail-Berichte über Logeinträge): ihre Liste und die Seite,
 * auf der der Benutzer sie in der Konfiguration anlegt, ändert und löscht.
 */
using GalmeVio.Filter;

namespace GalmeVio.Common.Framework.Konfiguratoren
{
    /// <summary>
    /// Verwaltung der Loggingberichte.
    /// </summary>
    public interface NiLoggingBerichte
    {
        /// <summary>
        /// Die Einstellungsseite der Loggingberichte für die Konfiguration.
        /// </summary>
        NiFilterItemEinstellung Einstellung { get; }
    }
}
