/*
 * Ein Steuerelement, dessen Anzeige von der Rechteverwaltung abhängt: RechteVerwaltung ist der
 * Rechteschlüssel, RechteAktiviert schaltet die Prüfung ein.
 */
namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Steuerelement unter Rechteverwaltung.
    /// </summary>
    public interface NiRechteVerwaltedControl
    {
        string RechteVerwaltung { get; set; }

        bool RechteAktiviert { get; set; }
    }
}
