/*
 * Typklasse (Tk) eines Newsletter-Eintrags: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk eines Newsletter-Eintrags.
    /// </summary>
    public interface NiTkNewsletter : NiTk
    {
        NeToMemberStatus Name { get; set; }
        NeToMemberStatus Email { get; set; }
        NeToMemberStatus NewsletterAbonniert { get; set; }
    }
}
