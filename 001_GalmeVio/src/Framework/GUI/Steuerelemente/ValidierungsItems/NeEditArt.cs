/*
 * Wie ein Wert einer Zuweisung (NcZuweisungsItem) im NcZuweisungsGrid bearbeitet wird.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente.ValidierungsItems
{
    /// <summary>
    /// Art der Bearbeitung eines Zuweisungswertes.
    /// </summary>
    public enum NeEditArt
    {
        /// <summary>
        /// Eine Zahl, direkt in der Zelle bearbeitet.
        /// </summary>
        Double,
        /// <summary>
        /// Ein Text, im Dialog NcZuweisungsItemTextView bearbeitet.
        /// </summary>
        Text
    }
}
