/*
 * Compares, picks and classifies the address data of orders. The three ...Ermitteln methods each
 * walk a fixed priority list over the order's delivery and billing addresses and the customer's
 * own and standard addresses. A source counts only when its Tk member status is Inhalt and its
 * value is not null. PruefenObAdresseBereitsVorhanden normalizes street and company before
 * comparing, while the remaining methods inspect single strings with regular expressions or fixed
 * words. All methods are static and share no state; only the street splitter changes its
 * arguments, through ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.General.Helper
{
    public static class NcAdressenHelper
    {
        /// <summary>
        /// Ueberprueft ob es sich um eine Emailadresse handelt
        /// </summary>
        public static Boolean TextIstEmailAdresse(String pText)
        {
            // Anchored, so the whole text must be the address.
            return Regex.IsMatch(pText, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }

        /// <summary>
        /// Trennt die Strasse von der Hausnummer
        /// </summary>
        /// <param name="pStrasse">Strasse</param>
        /// <param name="pHausNr">Hausnummer</param>
        public static void StrasseInStrasseUndHausNrAusplitten(ref string pStrasse, ref string pHausNr)
        {
            // A null or empty street leaves both arguments untouched, including pHausNr.
            if (String.IsNullOrEmpty(pStrasse))
            {
                return;
            }

            // The lazy strasse group ends just before the first digit, keeps any dots and drops
            // the spaces in between: "Hauptstr. 12a" gives strasse "Hauptstr." and hausnr "12a".
            // The first digit anywhere in the text starts the house number. Text without digits
            // does not match, so both ref values stay as they were.
            Match tmpMatch = Regex.Match(pStrasse, @"(?<strasse>.*?\.*)\s*(?<hausnr>\d+\s*.*)");
            if (tmpMatch != null && tmpMatch.Success)
            {
                pStrasse = tmpMatch.Groups["strasse"].Value;
                pHausNr = tmpMatch.Groups["hausnr"].Value;

            }
        }

        /// <summary>
        /// prüft ob die neue Adresse bereits in der Menge der bestehenden Adressen vorhanden ist
        /// </summary>
        /// <param name="pAdresseNeu">die neue Adresse, welche überprüft werden soll</param>
        /// <param name="pBestehendeAdressen">Liste mit den bestehenden Adressen</param>
        /// <returns>bestehende Adresse, falls bereits vorhanden</returns>
        public static NiToAdresse PruefenObAdresseBereitsVorhanden(NiToAdresse pAdresseNeu, List<NiToAdresse> pBestehendeAdressen)
        {
            // These keys stay empty when the member status is not Inhalt or the value is empty, so
            // two addresses without street and company count as equal.
            String tmpStrasseNeu = String.Empty;
            String tmpFirmaNeu = String.Empty;

            if (pAdresseNeu.Tk.Strasse == NeToMemberStatus.Inhalt && !String.IsNullOrEmpty(pAdresseNeu.Strasse))
            {
                tmpStrasseNeu = pAdresseNeu.Strasse.ToLower();

                if (!String.IsNullOrEmpty(pAdresseNeu.Hausnummer))
                {
                    // The house number is joined with one space and trailing spaces are trimmed,
                    // so street "Hauptstraße" with number "12" and a street field "hauptstr. 12"
                    // with no number end up identical.
                    tmpStrasseNeu = String.Format("{0} {1}", tmpStrasseNeu, pAdresseNeu.Hausnummer.ToLower()).TrimEnd(' ');
                }

                // Both spellings are shortened after lowercasing, e.g. "Hauptstraße 12" becomes
                // "hauptstr. 12".
                tmpStrasseNeu = tmpStrasseNeu.Replace("strasse", "str.").Replace("straße", "str.");
            }

            if (pAdresseNeu.Tk.Firma == NeToMemberStatus.Inhalt && !String.IsNullOrEmpty(pAdresseNeu.Firma))
            {
                // The company is only lowercased and trimmed at the end; leading spaces and other
                // spelling differences still make two companies differ.
                tmpFirmaNeu = pAdresseNeu.Firma.ToLower().TrimEnd(' ');
            }

            // Every existing address is normalized the same way on each pass. Only company and
            // street decide, so name, postcode and city are ignored, and the first match in list
            // order is returned. A null list or a null pAdresseNeu throws NullReferenceException.
            foreach (NiToAdresse tmpToAdresse in pBestehendeAdressen)
            {
                String tmpStrasseBestehend = String.Empty;
                String tmpFirmaBestehend = String.Empty;

                if (tmpToAdresse.Tk.Strasse == NeToMemberStatus.Inhalt && !String.IsNullOrEmpty(tmpToAdresse.Strasse))
                {
                    tmpStrasseBestehend = tmpToAdresse.Strasse.ToLower();

                    if (!String.IsNullOrEmpty(tmpToAdresse.Hausnummer))
                    {
                        tmpStrasseBestehend = String.Format("{0} {1}", tmpStrasseBestehend, tmpToAdresse.Hausnummer.ToLower()).TrimEnd(' ');
                    }

                    tmpStrasseBestehend = tmpStrasseBestehend.Replace("strasse", "str.").Replace("straße", "str.");
                }

                if (tmpToAdresse.Tk.Firma == NeToMemberStatus.Inhalt && !String.IsNullOrEmpty(tmpToAdresse.Firma))
                {
                    tmpFirmaBestehend = tmpToAdresse.Firma.ToLower().TrimEnd(' ');
                }


                if (tmpFirmaNeu == tmpFirmaBestehend &&
                    tmpStrasseNeu == tmpStrasseBestehend)
                {
                    return tmpToAdresse;
                }
            }

            // Null means that no entry matched, which is also the result for an empty list.
            return null;
        }

        /// <summary>
        /// Ermittelt die Lieferadresse aus der Bestellung, falls es hier mehrere gibt, wird mit einer priorisierung die gewünschte Adresse ermittelt
        /// </summary>
        /// <param name="pToBestellung">Bestellung wo die Adressen aus geholt werden sollen</param>
        /// <returns>Adresse nach der Priorisierung</returns>
        public static NiToAdresse LieferadresseErmitteln(NiToBestellung pToBestellung)
        {
            // The priority is: order delivery address, customer standard delivery address, order
            // billing address, customer address, then any standard address; each step needs status
            // Inhalt and a non-null value.
            if (pToBestellung == null)
            {
                return null;
            }

            if (pToBestellung.Tk.Lieferadresse == NeToMemberStatus.Inhalt && (pToBestellung.Lieferadresse != null))
            {
                return pToBestellung.Lieferadresse;
            }

            // ContainsKey is checked before the indexer, so a missing address type does not throw.
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Inhalt && pToBestellung.Kunde.StandardAdressen != null
                && pToBestellung.Kunde.StandardAdressen.Count > 0 && pToBestellung.Kunde.StandardAdressen.ContainsKey(NeAdressTyp.Standard_Lieferadresse)
                && (pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Standard_Lieferadresse] != null))
            {
                return pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Standard_Lieferadresse];
            }

            if (pToBestellung.Tk.Rechnungsadresse == NeToMemberStatus.Inhalt && (pToBestellung.Rechnungsadresse != null))
            {
                return pToBestellung.Rechnungsadresse;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.KundenAdresse == NeToMemberStatus.Inhalt && pToBestellung.Kunde.KundenAdresse != null)
            {
                return pToBestellung.Kunde.KundenAdresse;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Inhalt && pToBestellung.Kunde.StandardAdressen != null
                && pToBestellung.Kunde.StandardAdressen.Count > 0)
            {
                //alle möglichen, die es gibt zurückgeben
                foreach (KeyValuePair<NeAdressTyp, NiToAdresse> tmpKontaktDaten in pToBestellung.Kunde.StandardAdressen)
                {
                    // The first non-null value in the collection's enumeration order is returned,
                    // whatever its address type.
                    if (tmpKontaktDaten.Value != null)
                    {
                        return tmpKontaktDaten.Value;
                    }
                }
            }

            // Null when the order carries no usable address at all.
            return null;
        }

        /// <summary>
        /// Ermittelt die Rechnungsadresse aus der Bestellung, falls es hier mehrere gibt, wird mit einer priorisierung die gewünschte Adresse ermittelt
        /// </summary>
        /// <param name="pToBestellung">Bestellung wo die Adressen aus geholt werden sollen</param>
        /// <returns>Adresse nach der Priorisierung</returns>
        public static NiToAdresse RechnungsadresseErmitteln(NiToBestellung pToBestellung)
        {
            // The priority here is: order billing address, customer standard billing address,
            // customer address, order delivery address, then any standard address.
            if (pToBestellung == null)
            {
                return null;
            }

            if (pToBestellung.Tk.Rechnungsadresse == NeToMemberStatus.Inhalt && (pToBestellung.Rechnungsadresse != null))
            {
                return pToBestellung.Rechnungsadresse;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Inhalt && pToBestellung.Kunde.StandardAdressen != null
                && pToBestellung.Kunde.StandardAdressen.Count > 0 && pToBestellung.Kunde.StandardAdressen.ContainsKey(NeAdressTyp.Standard_Rechnungsadresse)
                && (pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Standard_Rechnungsadresse] != null))
            {
                return pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Standard_Rechnungsadresse];
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.KundenAdresse == NeToMemberStatus.Inhalt && pToBestellung.Kunde.KundenAdresse != null)
            {
                return pToBestellung.Kunde.KundenAdresse;
            }

            if (pToBestellung.Tk.Lieferadresse == NeToMemberStatus.Inhalt && (pToBestellung.Lieferadresse != null))
            {
                return pToBestellung.Lieferadresse;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Inhalt && pToBestellung.Kunde.StandardAdressen != null
                && pToBestellung.Kunde.StandardAdressen.Count > 0)
            {
                //alle möglichen, die es gibt zurückgeben
                foreach (KeyValuePair<NeAdressTyp, NiToAdresse> tmpKontaktDaten in pToBestellung.Kunde.StandardAdressen)
                {
                    if (tmpKontaktDaten.Value != null)
                    {
                        return tmpKontaktDaten.Value;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Ermittelt die Kundenadresse aus der Bestellung, falls es hier mehrere gibt, wird mit einer priorisierung die gewünschte Adresse ermittelt
        /// </summary>
        /// <param name="pToBestellung">Bestellung wo die Adressen aus geholt werden sollen</param>
        /// <returns>Adresse nach der Priorisierung</returns>
        public static NiToAdresse KundenadresseErmitteln(NiToBestellung pToBestellung)
        {
            // The priority is: customer address, order billing address, customer standard billing
            // address, order delivery address, then any standard address; a standard delivery
            // address is only reached in that last step.
            if (pToBestellung == null)
            {
                return null;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.KundenAdresse == NeToMemberStatus.Inhalt && pToBestellung.Kunde.KundenAdresse != null)
            {
                return pToBestellung.Kunde.KundenAdresse;
            }

            if (pToBestellung.Tk.Rechnungsadresse == NeToMemberStatus.Inhalt && (pToBestellung.Rechnungsadresse != null))
            {
                return pToBestellung.Rechnungsadresse;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Inhalt && pToBestellung.Kunde.StandardAdressen != null
                && pToBestellung.Kunde.StandardAdressen.Count > 0 && pToBestellung.Kunde.StandardAdressen.ContainsKey(NeAdressTyp.Standard_Rechnungsadresse)
                && (pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Standard_Rechnungsadresse] != null))
            {
                return pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Standard_Rechnungsadresse];
            }

            if (pToBestellung.Tk.Lieferadresse == NeToMemberStatus.Inhalt && (pToBestellung.Lieferadresse != null))
            {
                return pToBestellung.Lieferadresse;
            }

            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Inhalt && pToBestellung.Kunde != null
                && pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Inhalt && pToBestellung.Kunde.StandardAdressen != null
                && pToBestellung.Kunde.StandardAdressen.Count > 0)
            {
                //alle möglichen, die es gibt zurückgeben
                foreach (KeyValuePair<NeAdressTyp, NiToAdresse> tmpKontaktDaten in pToBestellung.Kunde.StandardAdressen)
                {
                    if (tmpKontaktDaten.Value != null)
                    {
                        return tmpKontaktDaten.Value;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Ueberprüft ob es sich bei der addresse um eine Packstation handelt
        /// </summary>
        public static bool AdresseIstPackstation(NiToAdresse pToAdresse)
        {
            // Unlike the methods above, this check ignores the Tk member status and reads Strasse
            // and Firma directly.
            if (pToAdresse == null)
            {
                return false;
            }

            // The test is a case-insensitive substring search, e.g. "Packstation 123" and
            // "PACKSTATION" both count, and a hit in either field is enough.
            if (!String.IsNullOrEmpty(pToAdresse.Strasse) && (pToAdresse.Strasse.ToLower().Contains("packstation") ||
                 pToAdresse.Strasse.ToLower().Contains("packstrasse")))
            {
                return true;
            }

            if (!String.IsNullOrEmpty(pToAdresse.Firma) && (pToAdresse.Firma.ToLower().Contains("packstation") ||
                 pToAdresse.Firma.ToLower().Contains("packstrasse")))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Ermittelt die Anrede aufgrund einer Zeichenkette
        /// </summary>
        /// <param name="pAnrede">Zeichenkette aus welcher die Anrede ermittelt werden soll</param>
        /// <returns>ermittelte Anrede</returns>
        public static NeAnrede AnredeErmitteln(string pAnrede)
        {
            // Null or empty text is the only way to get Unbekannt.
            if (String.IsNullOrEmpty(pAnrede))
            {
                return NeAnrede.Unbekannt;
            }

            // Only "frau", "mrs" and "mrs.", compared case-insensitively and exactly, give Frau;
            // every other non-empty text gives Mann, e.g. "Herr", "Ms" or " Frau" with a leading
            // space.
            if (pAnrede.ToLower() == "frau")
            {
                return NeAnrede.Frau;
            }
            else if (pAnrede.ToLower() == "mrs")
            {
                return NeAnrede.Frau;
            }
            else if (pAnrede.ToLower() == "mrs.")
            {
                return NeAnrede.Frau;
            }
            else
            {
                return NeAnrede.Mann;
            }
        }

    }
}
