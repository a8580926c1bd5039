/*
 * Die Zeichensätze, mit denen der Datei-Connector Dokumente schreibt und liest.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Zeichensatz der Dokumente des Datei-Connectors.
    /// </summary>
    public enum NeDateiEncodings
    {
        /// <summary>
        /// UTF-8 (ohne BOM).
        /// </summary>
        UTF8,
        /// <summary>
        /// ISO-8859-1 (Latin-1).
        /// </summary>
        ISO88591,
        /// <summary>
        /// Windows-1252 (ANSI).
        /// </summary>
        Windows1252
    }
}
