/*
 * Typklasse (Tk) eines Dokuments: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Dokuments.
    /// </summary>
    public interface NiTkDokument : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Zugriffsart { get; set; }
        NeToMemberStatus Pfad { get; set; }
        NeToMemberStatus Dokument { get; set; }
    }
}
