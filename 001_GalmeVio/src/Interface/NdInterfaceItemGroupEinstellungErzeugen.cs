/*
 * Erzeugt eine Einstellungsseite einer InterfaceItemGroup für einen Vorgang.
 */
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Interface
{
    /// <summary>
    /// Erzeugt eine Einstellungsseite einer InterfaceItemGroup.
    /// </summary>
    public delegate NiFilterItemEinstellung NdInterfaceItemGroupEinstellungErzeugen(NiVorgang pVorgang);
}
