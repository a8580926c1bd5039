/*
 * Der Status eines TO-Feldes, wie ihn die Typklassen (Tk) je Feld halten. Ein neuer Tk steht auf
 * Leer. Inhalt und IsSet sind ein Wert unter zwei Namen (die Helfer fragen den einen oder den
 * anderen ab), damit beide nie auseinanderlaufen.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Status eines Feldes eines TOs.
    /// </summary>
    public enum NeToMemberStatus
    {
        /// <summary>
        /// Standardwert: das Feld ist nicht gesetzt.
        /// </summary>
        Leer = 0,
        /// <summary>
        /// Das Feld hat Inhalt.
        /// </summary>
        Inhalt = 1,
        /// <summary>
        /// Das Feld ist gesetzt (gleichbedeutend mit Inhalt).
        /// </summary>
        IsSet = Inhalt,
        /// <summary>
        /// Das Feld muss gefüllt sein.
        /// </summary>
        Required = 2,
        /// <summary>
        /// Das Feld wird angezeigt.
        /// </summary>
        Sichtbar = 3,
        /// <summary>
        /// Das Feld wird angezeigt und darf bearbeitet werden.
        /// </summary>
        SichtbarEditierbar = 4
    }
}
