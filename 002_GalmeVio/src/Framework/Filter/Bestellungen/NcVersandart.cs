/*
 * Describes a shipping method by name, label and description; ToString chooses the text shown for
 * it.
 */
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    public class NcVersandart : NiVersandart
    {
        #region Properties

        public string Name { get; set; }
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }

        #endregion

        #region Konstruktor

        public NcVersandart()
        {

        }

        public NcVersandart(string pName, string pBezeichnung, string pBeschreibung)
        {
            Name = pName;
            Bezeichnung = pBezeichnung;
            Beschreibung = pBeschreibung;
        }

        #endregion

        #region Implementierung von object

        public override string ToString()
        {
            // The label comes first, then the name, then a fallback text; for example, an empty
            // label and the name "Express" give "Express".
            if (!string.IsNullOrEmpty(Bezeichnung))
                return Bezeichnung;
            if( !string.IsNullOrEmpty( Name) )
                return Name;
            return Texte.ID_57;
            
        }

        #endregion
    }
}
