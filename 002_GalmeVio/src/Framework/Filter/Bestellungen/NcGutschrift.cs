/*
 * Holds a credit note's name, label and description as settable text, and shows its Bezeichnung
 * when converted to a string.
 */
namespace GalmeVio.Framework.Filter.Bestellungen
{
    public class NcGutschrift : GalmeVio.Filter.Bestellungen.NiGutschrift
    {
        public string Name { get; set; }
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }
        public NcGutschrift() { }

        public override string ToString()
        {
            return this.Bezeichnung;
        }
    }    
}
