/*
 * Die Arten der Bestandteile eines konfigurierbaren Textes: fester Text oder ein Feld eines
 * Transferobjekts. Die Zahl wird in der Attribut-XML als Typ gespeichert.
 */
namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Typ eines Text-Bestandteils.
    /// </summary>
    public enum NeAttributTypen
    {
        /// <summary>
        /// Fester Text.
        /// </summary>
        Text = 0,
        /// <summary>
        /// Feld eines Transferobjekts.
        /// </summary>
        TransferObjekt = 1
    }
}
