/*
 * Typklasse (Tk) der Versandinformation: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk der Versandinformation.
    /// </summary>
    public interface NiTkVersandInformation : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Bezeichnung { get; set; }
        NeToMemberStatus Beschreibung { get; set; }
        NeToMemberStatus VersandgebuehrenBrutto { get; set; }
        NeToMemberStatus VersandgebuehrenNetto { get; set; }
        NeToMemberStatus Steuersatz { get; set; }
        NeToMemberStatus TrackingNr { get; set; }
        NeToMemberStatus VersandDatum { get; set; }
    }
}
