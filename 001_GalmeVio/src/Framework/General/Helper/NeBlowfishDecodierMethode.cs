/*
 * Die Betriebsart, in der NcCryptographyHelper.BlowfishDecode einen Blowfish-Text entschlüsselt.
 */
namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Betriebsart der Blowfish-Entschlüsselung.
    /// </summary>
    public enum NeBlowfishDecodierMethode
    {
        /// <summary>
        /// Cipher Block Chaining (Standard).
        /// </summary>
        cbc,
        /// <summary>
        /// Electronic Code Book.
        /// </summary>
        ecb,
        /// <summary>
        /// Cipher Feedback.
        /// </summary>
        cfb
    }
}
