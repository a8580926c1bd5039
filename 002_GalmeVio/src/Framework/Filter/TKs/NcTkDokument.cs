/*
 * Tracks changes on a document object by keeping one NeToMemberStatus per member: Name,
 * Bezeichnung, Zugriffsart, Pfad and Dokument. A fresh tracker starts with every status at the
 * enum's default value, and callers set each status as the matching member changes.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    // Using
    // --> Common
    using GalmeVio.Common.TKs;
    using GalmeVio.Common;
    using GalmeVio.Common.Enumerations;
    // <-- Common

    /// <summary>
    /// Klasse <c>NcTkDokument</c> beschreibt einen Tracker für einen <see cref="GalmeVio.Common.TOs.NiToDokument"/>.
    /// </summary>
    public class NcTkDokument : NcTk, NiTkDokument
    {
        // Fields (protected)

        // Fields (private)

        // Fields (public)

        // Properties (protected)

        // Properties (private)

        // Properties (public)
        /// <summary>Name</summary>
        public NeToMemberStatus Name { get; set; }
        /// <summary>Bezeichnung</summary>
        public NeToMemberStatus Bezeichnung { get; set; }
        /// <summary>Zugriffsart</summary>
        public NeToMemberStatus Zugriffsart { get; set; }
        /// <summary>Pfad</summary>
        public NeToMemberStatus Pfad { get; set; }
        /// <summary>Dokument</summary>
        public NeToMemberStatus Dokument { get; set; }

        // Constructors (public)
         public NcTkDokument()
            : base() {
        }

        // Methods (protected)

        // Methods (private)

        // Methods (public)
        /// <summary>
        /// Liefert einen neuen <see cref="NiTk"/>
        /// </summary>
        /// <returns>Gibt einen neuen NiTk auf Basis des aktuellen NiTk zurück.</returns>
       public override NiTk New() {
            // Returns a brand-new tracker rather than a copy of this one, so none of the current
            // member statuses carry over. All five statuses start again at the enum default.
            return new NcTkDokument();
        }
    }
    // <-- NcTkDokument
}
