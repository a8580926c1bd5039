/*
 * Vertrag einer Adresse: Firma, Name, Straße und Haus-Nr., Postfach, Packstation, Ort, Land,
 * Kontaktdaten und Adresstyp, dazu der Tk mit dem Status je Feld.
 */
using System;
using System.Globalization;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO einer Adresse.
    /// </summary>
    public interface NiToAdresse : NiTo
    {
        String Firma { get; set; }
        String Anrede { get; set; }
        String Titel { get; set; }
        String Vorname { get; set; }
        String Nachname { get; set; }
        String Ansprechpartner { get; set; }
        String Strasse { get; set; }
        String Hausnummer { get; set; }
        String Zusatz { get; set; }
        String Postfach { get; set; }
        String PackstationNr { get; set; }
        String PostKundenNr { get; set; }
        String PLZ { get; set; }
        String Ort { get; set; }
        String Land { get; set; }
        RegionInfo LaenderInfo { get; set; }
        String Emailadresse { get; set; }
        String Telefon { get; set; }
        String Mobiltelefon { get; set; }
        String Fax { get; set; }
        NeAdressTyp AdressTyp { get; set; }
        NiTkAdresse Tk { get; set; }
    }
}
