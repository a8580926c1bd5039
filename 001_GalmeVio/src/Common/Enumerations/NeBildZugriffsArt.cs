/*
 * Wie auf ein Bild zugegriffen wird: über seinen Pfad oder über das im TO mitgeführte Bild
 * (die beiden Wege, die NcToBild anbietet).
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Zugriffsart auf ein Bild.
    /// </summary>
    public enum NeBildZugriffsArt
    {
        /// <summary>
        /// Das Bild wird über seinen Pfad gelesen.
        /// </summary>
        Pfad,
        /// <summary>
        /// Das Bild wird im TO selbst mitgeführt.
        /// </summary>
        Bild
    }
}
