/*
 * Stand-in: liest die Datensätze des Quellsystems eines Vorgangs (seine Textdateien) als
 * Transferobjekte: Kunden, Artikel (ein Artikel, dessen Nummer mit der eines anderen und "-"
 * beginnt, ist dessen Variante), Aufträge mit Kunde und Positionen, Buchungen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Buchungen;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Die Datensätze des Quellsystems als TOs.
    /// </summary>
    internal static class NcQuellDaten
    {
        internal static List<NiToKunde> Kunden(NiVorgang pVorgang)
        {
            return Lesen(pVorgang, "Kunden").Select(s => (NiToKunde)new NcToKunde { KundenAdresse = new NcToAdresse { Emailadresse = s[0], Firma = s[1], Vorname = s[2], Nachname = s[3], Strasse = s[4], Hausnummer = s[5], PLZ = s[6], Ort = s[7], Land = s[8] } }).ToList();
        }

        internal static List<NiToArtikel> Artikel(NiVorgang pVorgang)
        {
            List<NcToArtikel> lArtikel = Lesen(pVorgang, "Artikel").Select(s => new NcToArtikel { ArtikelNr = s[0], Bezeichnung = s[1], Menge = Zahl(s[2]), Nettopreis = Zahl(s[3]), Bruttopreis = Zahl(s[4]), EAN = s[5] }).ToList();
            foreach (NcToArtikel lArtikelTo in lArtikel)
            {
                lArtikelTo.SlaveArtikel = lArtikel.Where(a => a.ArtikelNr.StartsWith(lArtikelTo.ArtikelNr + "-")).ToList<NiToArtikel>();
            }
            return lArtikel.ToList<NiToArtikel>();
        }

        internal static List<NiToBestellung> Auftraege(NiVorgang pVorgang)
        {
            List<NiToKunde> lKunden = Kunden(pVorgang);
            List<NiToArtikel> lArtikel = Artikel(pVorgang);
            return Lesen(pVorgang, "Bestellungen").Select(s => (NiToBestellung)new NcToBestellung
            {
                AuftragsNr = s[0],
                Kunde = lKunden.FirstOrDefault(k => k.KundenAdresse.Emailadresse == s[1]),
                Positionen = s[2].Split(',').Select(p => p.Split('*')).Select(p => Position(s[0], lArtikel.FirstOrDefault(a => a.ArtikelNr == p[0]), p[0], Zahl(p[1]))).ToList()
            }).ToList();
        }

        internal static List<NiToBuchung> Buchungen(NiVorgang pVorgang)
        {
            return Lesen(pVorgang, "Buchungen").Select(s => (NiToBuchung)new NcToBuchung { Verwendungszweck = s[0], AuftragsNr = s.Length > 1 && s[1].Length > 0 ? s[1] : null }).ToList();
        }

        /// <summary>
        /// Eine Auftragsposition; ihre externe Nummer ist die Auftrags-Nr.
        /// </summary>
        private static NiToBestellPosition Position(String pAuftragsNr, NiToArtikel pArtikel, String pArtikelNr, Double pMenge)
        {
            NcToBestellPosition lPosition = new NcToBestellPosition { AuftragsPositionNrExtern = pAuftragsNr, ArtikelNr = pArtikelNr, Menge = pMenge };
            if (pArtikel != null)
            {
                lPosition.Bezeichnung = pArtikel.Bezeichnung;
                lPosition.EAN = pArtikel.EAN;
                lPosition.Nettopreis = pArtikel.Nettopreis;
                lPosition.Bruttopreis = pArtikel.Bruttopreis;
            }
            return lPosition;
        }

        private static List<String[]> Lesen(NiVorgang pVorgang, String pArt)
        {
            return ((NcStandInSystem)pVorgang.ExportInterfaceItem).Datei(pArt).Lesen();
        }

        private static Double Zahl(String pText)
        {
            return Double.Parse(pText, CultureInfo.InvariantCulture);
        }
    }
}
