/*
 * Typklasse (Tk) einer Gebühr: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk einer Gebühr.
    /// </summary>
    public interface NiTkGebuehr : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus GebuehrBrutto { get; set; }
        NeToMemberStatus GebuehrNetto { get; set; }
        NeToMemberStatus Steuersatz { get; set; }
    }
}
