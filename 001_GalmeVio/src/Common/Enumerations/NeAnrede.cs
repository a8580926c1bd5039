/*
 * Die Anrede einer Person, wie NcAdressenHelper.AnredeErmitteln sie aus einem Text ermittelt.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Anrede einer Person.
    /// </summary>
    public enum NeAnrede
    {
        /// <summary>
        /// Keine Anrede angegeben.
        /// </summary>
        Unbekannt,
        /// <summary>
        /// Frau.
        /// </summary>
        Frau,
        /// <summary>
        /// Herr.
        /// </summary>
        Mann
    }
}
