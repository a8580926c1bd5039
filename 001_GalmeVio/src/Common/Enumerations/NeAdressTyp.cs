/*
 * Der Typ einer Adresse; nach ihm sind die Standardadressen eines Kunden abgelegt.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Typ einer Adresse.
    /// </summary>
    public enum NeAdressTyp
    {
        /// <summary>
        /// Standard-Lieferadresse des Kunden.
        /// </summary>
        Standard_Lieferadresse,
        /// <summary>
        /// Standard-Rechnungsadresse des Kunden.
        /// </summary>
        Standard_Rechnungsadresse
    }
}
