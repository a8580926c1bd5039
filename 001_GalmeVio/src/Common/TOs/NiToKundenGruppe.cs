/*
 * Vertrag einer Kundengruppe: Name, Bezeichnung und Beschreibung, dazu der Tk mit dem Status
 * je Feld.
 */
using System;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Kundengruppe.
    /// </summary>
    public interface NiToKundenGruppe : NiTo
    {
        String Name { get; set; }
        String Bezeichnung { get; set; }
        String Beschreibung { get; set; }
        NiTkKundenGruppe Tk { get; set; }
    }
}
