/*
 * Typklasse einer Adresse: hält je Feld von NcToAdresse einen NeToMemberStatus, der bei einem neuen
 * Tk auf dem Standardwert steht. New liefert einen frischen Tk desselben Typs.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Adresse
    /// </summary>
    public class NcTkAdresse : NcTk, NiTkAdresse
    {
        #region Eigenschaften

        /// <summary>
        /// Status von Firma
        /// </summary>
        public NeToMemberStatus Firma { get; set; }

        /// <summary>
        /// Status von Anrede
        /// </summary>
        public NeToMemberStatus Anrede { get; set; }

        /// <summary>
        /// Status von Titel
        /// </summary>
        public NeToMemberStatus Titel { get; set; }

        /// <summary>
        /// Status von Vorname
        /// </summary>
        public NeToMemberStatus Vorname { get; set; }

        /// <summary>
        /// Status von Nachname
        /// </summary>
        public NeToMemberStatus Nachname { get; set; }

        /// <summary>
        /// Status von Ansprechpartner
        /// </summary>
        public NeToMemberStatus Ansprechpartner { get; set; }

        /// <summary>
        /// Status von Strasse
        /// </summary>
        public NeToMemberStatus Strasse { get; set; }

        /// <summary>
        /// Status von Hausnummer
        /// </summary>
        public NeToMemberStatus Hausnummer { get; set; }

        /// <summary>
        /// Status von Zusatz
        /// </summary>
        public NeToMemberStatus Zusatz { get; set; }

        /// <summary>
        /// Status von Postfach
        /// </summary>
        public NeToMemberStatus Postfach { get; set; }

        /// <summary>
        /// Status von PackstationNr
        /// </summary>
        public NeToMemberStatus PackstationNr { get; set; }

        /// <summary>
        /// Status von PostKundenNr
        /// </summary>
        public NeToMemberStatus PostKundenNr { get; set; }

        /// <summary>
        /// Status von PLZ
        /// </summary>
        public NeToMemberStatus PLZ { get; set; }

        /// <summary>
        /// Status von Ort
        /// </summary>
        public NeToMemberStatus Ort { get; set; }

        /// <summary>
        /// Status von Land
        /// </summary>
        public NeToMemberStatus Land { get; set; }

        /// <summary>
        /// Status von LaenderInfo
        /// </summary>
        public NeToMemberStatus LaenderInfo { get; set; }

        /// <summary>
        /// Status von Emailadresse
        /// </summary>
        public NeToMemberStatus Emailadresse { get; set; }

        /// <summary>
        /// Status von Telefon
        /// </summary>
        public NeToMemberStatus Telefon { get; set; }

        /// <summary>
        /// Status von Mobiltelefon
        /// </summary>
        public NeToMemberStatus Mobiltelefon { get; set; }

        /// <summary>
        /// Status von Fax
        /// </summary>
        public NeToMemberStatus Fax { get; set; }

        /// <summary>
        /// Status von AdressTyp
        /// </summary>
        public NeToMemberStatus AdressTyp { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt einen neuen Tk in seiner Grundform.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkAdresse();
        }

        #endregion
    }
}
