/*
 * Die Formate, in denen eingebettete Hilfetexte ausgegeben werden: reiner Text oder RTF.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Ausgabeformat eingebetteter Hilfetexte.
    /// </summary>
    public enum NeEmbeddedHilfeAusgabeFormate
    {
        Normal,
        RTF
    }
}
