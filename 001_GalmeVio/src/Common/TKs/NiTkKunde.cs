/*
 * Typklasse (Tk) eines Kunden: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Kunden.
    /// </summary>
    public interface NiTkKunde : NiTk
    {
        NeToMemberStatus KundenAdresse { get; set; }
        NeToMemberStatus StandardAdressen { get; set; }
    }
}
