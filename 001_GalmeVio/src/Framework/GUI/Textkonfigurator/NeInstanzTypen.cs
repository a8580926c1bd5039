/*
 * Die Rollen, in denen ein Transferobjekt gleichen Typs mehrfach als Variable im Textkonfigurator
 * stehen kann (die Adressen einer Bestellung und ihres Kunden). Der Name ist der angezeigte Typ.
 */
namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Instanz eines Variablen-Containers.
    /// </summary>
    public enum NeInstanzTypen
    {
        /// <summary>
        /// Adresse des Kunden.
        /// </summary>
        Kundenadresse,
        /// <summary>
        /// Lieferadresse der Bestellung.
        /// </summary>
        Lieferadresse,
        /// <summary>
        /// Rechnungsadresse der Bestellung.
        /// </summary>
        Rechnungsadresse
    }
}
