/*
 * Typklasse (Tk) einer Adresse: je Feld des TOs ein NeToMemberStatus, der sagt, ob das Feld Inhalt
 * hat, verlangt wird oder sichtbar ist.
 */
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Tk einer Adresse.
    /// </summary>
    public interface NiTkAdresse : NiTk
    {
        NeToMemberStatus Firma { get; set; }
        NeToMemberStatus Anrede { get; set; }
        NeToMemberStatus Titel { get; set; }
        NeToMemberStatus Vorname { get; set; }
        NeToMemberStatus Nachname { get; set; }
        NeToMemberStatus Ansprechpartner { get; set; }
        NeToMemberStatus Strasse { get; set; }
        NeToMemberStatus Hausnummer { get; set; }
        NeToMemberStatus Zusatz { get; set; }
        NeToMemberStatus Postfach { get; set; }
        NeToMemberStatus PackstationNr { get; set; }
        NeToMemberStatus PostKundenNr { get; set; }
        NeToMemberStatus PLZ { get; set; }
        NeToMemberStatus Ort { get; set; }
        NeToMemberStatus Land { get; set; }
        NeToMemberStatus LaenderInfo { get; set; }
        NeToMemberStatus Emailadresse { get; set; }
        NeToMemberStatus Telefon { get; set; }
        NeToMemberStatus Mobiltelefon { get; set; }
        NeToMemberStatus Fax { get; set; }
        NeToMemberStatus AdressTyp { get; set; }
    }
}
