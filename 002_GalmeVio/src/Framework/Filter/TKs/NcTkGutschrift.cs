/*
 * Keeps one NeToMemberStatus value for each field of a credit note: name, label, description, tax
 * rate, and gross and net amount. It is an NcTk that implements NiTkGutschrift, and New produces
 * another instance of the same type.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    public class NcTkGutschrift : NcTk, NiTkGutschrift
    {
        /// <summary>
        /// Ruft das MemberStatus für Name ab oder legt fest.
        /// </summary>
        public NeToMemberStatus Name { get; set; }

        /// <summary>
        /// Ruft das MemberStatus für Bezeichnung ab oder legt fest.
        /// </summary>
        public NeToMemberStatus Bezeichnung { get; set; }

        /// <summary>
        /// Ruft das MemberStatus für Beschreibung ab oder legt fest.
        /// </summary>
        public NeToMemberStatus Beschreibung { get; set; }

        /// <summary>
        /// Ruft das MemberStatus für Steuersatz ab oder legt fest.
        /// </summary>
        public NeToMemberStatus Steuersatz { get; set; }

        /// <summary>
        /// Ruft das MemberStatus für GutschriftBrutto ab oder legt fest.
        /// </summary>
        public NeToMemberStatus GutschriftBrutto { get; set; }

        /// <summary>
        /// Ruft das MemberStatus für GutschriftNetto für ab oder legt fest.
        /// </summary>
        public NeToMemberStatus GutschriftNetto { get; set; }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcTkGutschrift.
        /// </summary>
        public NcTkGutschrift()
            : base()
        { }

        /// <summary>
        /// Erstellt einen neuen, geklonten Tk
        /// </summary>
        /// <returns></returns>
        public override NiTk New()
        {
            // Builds a new instance through the parameterless constructor; no status value of this
            // instance is copied into it here.
            return new NcTkGutschrift();
        }
    }
}
