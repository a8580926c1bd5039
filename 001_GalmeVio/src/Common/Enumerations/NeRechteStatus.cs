/*
 * Das Ergebnis einer Rechteprüfung. Die Zahlen sind die, die NcTextBox und NcSplitContainer für
 * ihre Anzeige erwarten (aktiv 10, inaktiv 20, disabled 30); Erlaubt ist dasselbe wie Aktiv.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Status eines Rechts.
    /// </summary>
    public enum NeRechteStatus
    {
        /// <summary>
        /// Das Recht ist vorhanden, das Steuerelement wird angezeigt.
        /// </summary>
        Aktiv = 10,
        /// <summary>
        /// Das Recht ist vorhanden (gleichbedeutend mit Aktiv).
        /// </summary>
        Erlaubt = Aktiv,
        /// <summary>
        /// Das Recht fehlt, das Steuerelement wird nicht dargestellt.
        /// </summary>
        Inaktiv = 20,
        /// <summary>
        /// Das Steuerelement wird inaktiv dargestellt.
        /// </summary>
        Disabled = 30
    }
}
