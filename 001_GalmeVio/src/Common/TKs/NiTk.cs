/*
 * Gemeinsamer Vertrag aller Typklassen (Tk). Ein Tk hält je Feld seines TOs einen
 * NeToMemberStatus; New liefert einen frischen Tk desselben Typs mit allen Status auf dem Standardwert.
 */
namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Basis aller Typklassen.
    /// </summary>
    public interface NiTk
    {
        /// <summary>
        /// Erstellt einen neuen Tk desselben Typs in seiner Grundform.
        /// </summary>
        NiTk New();
    }
}
