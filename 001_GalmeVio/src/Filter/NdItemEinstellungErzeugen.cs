/*
 * Erzeugt eine Einstellungsseite eines FilterItems für einen Vorgang.
 */
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter
{
    /// <summary>
    /// Erzeugt eine Einstellungsseite eines FilterItems.
    /// </summary>
    public delegate NiFilterItemEinstellung NdItemEinstellungErzeugen(NiVorgang pVorgang);
}
