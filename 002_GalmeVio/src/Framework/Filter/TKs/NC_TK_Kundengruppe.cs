/*
 * Declares two key classes deriving from NcTk, holding one NeToMemberStatus each for Name,
 * Bezeichnung and either Beschreibung or UebergeordnetesAttribut. Each overrides New to return a
 * fresh instance of its own class, so code holding only an NiTk can create a blank key of the same
 * concrete type.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Filter.TKs
{
    public class NcTkKundenGruppe : NcTk, NiTkKundenGruppe
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }

        public NcTkKundenGruppe() : base(){}

        public override NiTk New()
        {
            return new NcTkKundenGruppe();
        }
    }

    public class NcTkArtikelAttribut : NcTk, NiTkArtikelAttribut
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus UebergeordnetesAttribut { get; set; }
        public NcTkArtikelAttribut() : base() { }

        public override NiTk New()
        {
            return new NcTkArtikelAttribut();
        }
    }
}
