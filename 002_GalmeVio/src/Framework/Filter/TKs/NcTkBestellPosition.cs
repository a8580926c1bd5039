/*
 * Holds one NeToMemberStatus flag per field of an order position, telling whether that field
 * carries a value. BruttoNettoWerteBerechnen, for example, takes the gross price, net price and
 * rate from a position only where Bruttopreis, Nettopreis or Steuersatz here equal IsSet. New
 * returns a fresh instance of this same type, so generic code can create matching Tk objects
 * without knowing the concrete class.
 */
#region Using-Direktiven

using GalmeVio.Common.Enumerations;

#endregion Using-Direktiven

namespace GalmeVio.Framework.Filter.TKs
{
    public class NcTkBestellPosition : NcTk, GalmeVio.Common.TKs.NiTkBestellPosition
    {
        #region Properties

        #region GalmeVio-Elements
        public NeToMemberStatus ArtikelNr { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Menge { get; set; }
        public NeToMemberStatus Einheit { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus Gewicht { get; set; }
        public NeToMemberStatus Hoehe { get; set; }
        public NeToMemberStatus Breite { get; set; }
        public NeToMemberStatus Nettorabatt { get; set; }
        public NeToMemberStatus Bruttorabatt { get; set; }
        public NeToMemberStatus Nettopreis { get; set; }
        public NeToMemberStatus Bruttopreis { get; set; }
        public NeToMemberStatus EAN { get; set; }
        public NeToMemberStatus KurzBeschreibung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus Gruppe { get; set; }
        #endregion GalmeVio-Elements

        #region Sonstige

        public NeToMemberStatus Preise { get; set; }
        public NeToMemberStatus Bilder { get; set; }
        public NeToMemberStatus SlaveArtikel { get; set; }
        public NeToMemberStatus AuftragsPositionNrExtern { get; set; }

        #endregion Sonstige
        #endregion Properties

        /// <summary>
        /// Each call creates a new object whose flags all hold the enum's default value.
        /// </summary>
        public override Common.TKs.NiTk New()
        {
            return new NcTkBestellPosition();
        }
    }
}
