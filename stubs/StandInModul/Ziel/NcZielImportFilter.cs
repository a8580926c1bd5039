/*
 * Stand-in: der Importfilter des Zielsystems für alle sieben Importarten. Er schreibt, was er
 * bekommt, als Sätze in die Datensatzdateien des Zielsystems: Importieren fügt nur neue Schlüssel
 * an (E-Mail-Adresse, Artikel-Nr., Auftrags-Nr. aus AuftragsPositionNrExtern, Verwendungszweck),
 * Aktualisieren ersetzt vorhandene. Buchungen ordnet und schreibt sein NcZielBuchungenModel.
 * Nach jedem Schreiben meldet er den Fortschritt.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Buchungen.Export;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Import;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Ziel
{
    /// <summary>
    /// Importfilter des Zielsystems.
    /// </summary>
    public class NcZielImportFilter : NiKundenImportFilter, NiKundenImportUpdateFilter, NiArtikelImportFilter, NiArtikelImportUpdateFilter,
        NiBestellungenImportFilter, NiBestellungenImportUpdateFilter, NiBuchungenImportFilter
    {
        #region Felder
        private readonly NcZielSystem mZiel;
        private readonly NcZielBuchungenModel mBuchungen;
        #endregion

        #region Ereignisse
        public event NdFortschrittsMeldung FortschrittsMeldung;
        #endregion

        #region Konstruktor
        public NcZielImportFilter(NcZielSystem pZiel, NiVorgang pVorgang, NiExportFilterItem pExportFilterItem)
        {
            mZiel = pZiel;
            Automatisiert = pExportFilterItem.Automatisiert;
            mBuchungen = new NcZielBuchungenModel(pVorgang, this, pExportFilterItem as NiBuchungenExportFilter);
            ItemBezogeneEinstellungen.Add("Ordner des Zielsystems", v => new NcOrdnerEinstellung(pZiel));
        }
        #endregion

        #region Eigenschaften
        public String FilterSystem { get { return mZiel.InterfaceName; } }
        public Boolean Automatisiert { get; private set; }
        public Dictionary<String, NdItemEinstellungErzeugen> ItemBezogeneEinstellungen { get; } = new Dictionary<String, NdItemEinstellungErzeugen>();
        #endregion

        #region Methoden
        public void TkPropErstellen(ref NiTkProp pTkProp)
        {
        }

        public void AktionStarten()
        {
        }

        public void AktionBeenden()
        {
        }

        public void KundenImportieren(List<NiToKunde> pKundenTos)
        {
            Schreiben("Kunden", pKundenTos, Satz, false);
        }

        public void KundenAktuallisieren(List<NiToKunde> pKundenTos)
        {
            Schreiben("Kunden", pKundenTos, Satz, true);
        }

        public Boolean KundeVorhanden(String KundenNr)
        {
            return mZiel.Datei("Kunden").Vorhanden(KundenNr);
        }

        public Boolean KundeVorhanden(NiToKunde pToKunde)
        {
            return KundeVorhanden(Satz(pToKunde)[0]);
        }

        public List<NiToArtikel> ArtikelImportieren(List<NiToArtikel> pArtikelTos)
        {
            return Schreiben("Artikel", pArtikelTos, Satz, false);
        }

        public List<NiToArtikel> ArtikelUpdaten(List<NiToArtikel> pArtikelTos)
        {
            return Schreiben("Artikel", pArtikelTos, Satz, true);
        }

        public Boolean ArtikelVorhanden(String pArtikelNr, String pEAN)
        {
            return mZiel.Datei("Artikel").Lesen().Any(s => s[0] == pArtikelNr || (!String.IsNullOrEmpty(pEAN) && s[5] == pEAN));
        }

        public List<NiToBestellung> BestellungenImportieren(List<NiToBestellung> pTosBestellungen, Boolean pNurKomplettImportieren)
        {
            if (pNurKomplettImportieren)
                BestellungenVervollstaendigen(ref pTosBestellungen, true, true);
            return Schreiben("Bestellungen", pTosBestellungen, Satz, false);
        }

        public List<NiToBestellung> BestellungenAktuallisieren(List<NiToBestellung> pImportierteBestellungen)
        {
            return Schreiben("Bestellungen", pImportierteBestellungen, Satz, true);
        }

        /// <summary>
        /// Behält nur Bestellungen, deren Kunde bzw. Artikel im Zielsystem vorhanden sind.
        /// </summary>
        public void BestellungenVervollstaendigen(ref List<NiToBestellung> pTosBestellungen, Boolean pKundenMuessenVorhandenSein, Boolean pArtikelMuessenVorhandenSein)
        {
            pTosBestellungen = pTosBestellungen.Where(b => (!pKundenMuessenVorhandenSein || (b.Kunde != null && KundeVorhanden(b.Kunde)))
                && (!pArtikelMuessenVorhandenSein || (b.Positionen ?? new List<NiToBestellPosition>()).All(p => ArtikelVorhanden(p.ArtikelNr, p.EAN)))).ToList();
        }

        public Boolean BestellungVorhanden(NiToBestellung pToBestellung)
        {
            return mZiel.Datei("Bestellungen").Vorhanden(Satz(pToBestellung)[0]);
        }

        public IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, Boolean pNurKomplettImportieren)
        {
            return mBuchungen.BuchungenImportieren(pTosBuchungen, pNurKomplettImportieren);
        }

        public void AuftragAutomatischZuordnen(NiToBuchung pBuchung)
        {
            mBuchungen.AuftragAutomatischZuordnen(pBuchung);
        }

        public void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchungen, Control pParentControl)
        {
            mBuchungen.AuftraegeManuellZuordnen(pBuchungen, pParentControl);
        }

        public Boolean BuchungBereitsGebucht(NiToBuchung pBuchung)
        {
            return mBuchungen.BuchungBereitsGebucht(pBuchung);
        }

        /// <summary>
        /// Schreibt die TOs als Sätze, meldet den Fortschritt und gibt die geschriebenen TOs zurück.
        /// </summary>
        internal List<T> Schreiben<T>(String pArt, List<T> pTos, Func<T, String[]> pSatz, Boolean pErsetzen)
        {
            HashSet<String> lGeschrieben = new HashSet<String>(mZiel.Datei(pArt).Schreiben(pTos.Select(pSatz), pErsetzen).Select(s => s[0]));
            if (FortschrittsMeldung != null)
                FortschrittsMeldung(String.Format("{0} {1} in das {2} geschrieben.", lGeschrieben.Count, pArt, mZiel.InterfaceName));
            return pTos.Where(t => lGeschrieben.Contains(pSatz(t)[0])).ToList();
        }

        private static String[] Satz(NiToKunde pKunde)
        {
            NiToAdresse a = pKunde.KundenAdresse;
            return new[] { a.Emailadresse, a.Firma, a.Vorname, a.Nachname, a.Strasse, a.Hausnummer, a.PLZ, a.Ort, a.Land };
        }

        private static String[] Satz(NiToArtikel a)
        {
            return new[] { a.ArtikelNr, a.Bezeichnung, Zahl(a.Menge), Zahl(a.Nettopreis), Zahl(a.Bruttopreis), a.EAN };
        }

        private static String[] Satz(NiToBestellung b)
        {
            List<NiToBestellPosition> lPositionen = b.Positionen ?? new List<NiToBestellPosition>();
            return new[] { lPositionen.Select(p => p.AuftragsPositionNrExtern).FirstOrDefault(), b.Kunde == null ? "" : Satz(b.Kunde)[0],
                String.Join(",", lPositionen.Select(p => p.ArtikelNr + "*" + Zahl(p.Menge))) };
        }

        private static String Zahl(Double pWert)
        {
            return pWert.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
