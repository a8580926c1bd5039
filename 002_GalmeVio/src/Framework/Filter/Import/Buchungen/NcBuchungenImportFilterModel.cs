/*
 * Base for models that import bank bookings and match them to orders. Subclasses implement the
 * import, automatic and manual matching, and the already-booked check. This class supplies the
 * search for reference numbers in a booking's purpose text, plus an event through which a parent
 * view can take over manual matching. Candidates come first from digit runs, with dates and times
 * stripped, then from a configurable regular expression. Each value is kept once, in order of
 * discovery.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Buchungen.Export;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Framework.General.Vorgaenge;

#endregion Using-Direktiven

namespace GalmeVio.Framework.Filter.Import.Buchungen
{
    public abstract class NcBuchungenImportFilterModel : NcImportFilterModel
    {
        #region Delegates

        /// <summary>
        /// The booking list is passed by reference, so a handler may replace it and the caller then
        /// sees the new list.
        /// </summary>
        public delegate void NdBuchungenZuordnenStarten(ref IList<NiToBuchung> pBuchungen, Control pParentControl);

        #endregion Delegates

        #region Member-Variablen

        /// <summary>
        /// Wird ausgelöst, um die Verantwortung für die Zuordnung zu übernehmen
        /// </summary>
        public event NdBuchungenZuordnenStarten BuchungenZuordnenStartenEvent;

        #endregion Member-Variablen

        #region Konstruktoren und Destruktoren

        public NcBuchungenImportFilterModel(NiVorgang pVorgang, NiBuchungenImportFilter pImportFilter, NiBuchungenExportFilter pExportFilter)
            :
            base(pVorgang, pImportFilter, pExportFilter)
        {
        }

        #endregion Konstruktoren und Destruktoren

        #region Funktionen
        
        public abstract IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, bool pNurKomplettImportieren);

        public abstract void AuftragAutomatischZuordnen(NiToBuchung pBuchung);

        public abstract void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchung, System.Windows.Forms.Control pParentControl);

        public abstract bool BuchungBereitsGebucht(NiToBuchung pBuchung);

        /// <summary>
        /// Only the purpose text is searched, so with pSucheImVerwendungszweck false the result is
        /// always empty. Hits from the digit search come before pattern hits, and duplicates are
        /// skipped.
        /// </summary>
        protected virtual IList<string> IdentifikationsNrErmitteln(NiToBuchung pBuchung, bool pSucheImBetreff, bool pSucheImVerwendungszweck,
        bool pBeliebigeZahlenSuchen, bool pSuchmusterVerwenden, string pSuchmuster)
        {
            IList<string> identifikationsNr = new List<string>();

            if (pBeliebigeZahlenSuchen)
            {
                if (pSucheImVerwendungszweck)
                {
                    BeliebigeZahlenSuchen(ref identifikationsNr, pBuchung.Verwendungszweck);
                }
            }

            if (pSuchmusterVerwenden)
            {
                if (pSucheImVerwendungszweck)
                {
                    NachSuchmusterSuchen(ref identifikationsNr, pSuchmuster, pBuchung.Verwendungszweck);
                }
            }
            return identifikationsNr;
        }

        private void BeliebigeZahlenSuchen(ref IList<string> pIdentifikationsNr, string pText)
        {
            string text = pText;

            // Dates such as 03.05.2012 are removed first so their parts are not taken as numbers;
            // the year part accepts 1900 to 2099. Replace removes every occurrence of a matched
            // string from the working copy, not only the matched position.
            string tag = @"(0[1-9])|([12][0-9])|(3[01])";
            string monat = @"(0[1-9])|(1[0-2])";
            string jahr = @"((19[0-9])|(20[0-9]))[0-9]";
            string pattern = String.Format(@"({0})\.({1})\.({2})", tag, monat, jahr);

            Regex theRegexDatum = new Regex(pattern);
            MatchCollection listOfMatchesDatum = theRegexDatum.Matches(pText);

            foreach (Match m in listOfMatchesDatum)
            {
                text = text.Replace(m.Value, "");
            }

            // Times such as "14.30 " are removed only when followed by a space. This match runs on
            // the text with dates already removed.
            string std = @"[012][0-9]";
            string min = @"[012345][0-9]";
            pattern = String.Format(@"({0})\.({1}) ", std, min);

            Regex theRegexUhrzeit = new Regex(pattern);
            MatchCollection listOfMatchesUhrzeit = theRegexUhrzeit.Matches(text);

            foreach (Match m in listOfMatchesUhrzeit)
            {
                text = text.Replace(m.Value, "");
            }

            // Pure digit runs are collected first. For example, "Auftrag 4711-22 vom 03.05.2012"
            // loses its date and yields 4711 and 22 here.
            Regex theRegexIdentifikationsNr = new Regex(@"[0-9]+");
            MatchCollection listOfMatchesIdentifikationsNr = theRegexIdentifikationsNr.Matches(text);

            foreach (Match m in listOfMatchesIdentifikationsNr)
            {
                if (!pIdentifikationsNr.Contains(m.Value))
                {
                    pIdentifikationsNr.Add(m.Value);
                }
            }

            // The second pass allows hyphens, so the example above also adds 4711-22 as its own
            // candidate. Runs already found in the first pass are skipped.
            theRegexIdentifikationsNr = new Regex(@"[0-9]+(-[0-9]+)+");
            listOfMatchesIdentifikationsNr = theRegexIdentifikationsNr.Matches(text);

            foreach (Match m in listOfMatchesIdentifikationsNr)
            {
                if (!pIdentifikationsNr.Contains(m.Value))
                {
                    pIdentifikationsNr.Add(m.Value);
                }
            }
        }

        /// <summary>
        /// pSuchmuster is used as a regular expression as it stands, and each whole match, not a
        /// group, is added if it is new. An invalid pattern makes the Regex constructor throw
        /// ArgumentException.
        /// </summary>
        private void NachSuchmusterSuchen(ref IList<string> pIdentifikationsNr, string pSuchmuster, string pText)
        {
            Regex theRegexIdentifikationsNr = new Regex(pSuchmuster);
            MatchCollection listOfMatchesIdentifikationsNr = theRegexIdentifikationsNr.Matches(pText);

            foreach (Match m in listOfMatchesIdentifikationsNr)
            {
                if (!pIdentifikationsNr.Contains(m.Value))
                {
                    pIdentifikationsNr.Add(m.Value);
                }
            }
        }

        /// <summary>
        /// Übergibt die führende Verantwortung für die Zuordnung an den Parent View
        /// </summary>
        /// <param name="pBuchungen">Übermittelt die Buchungen an den Parent View</param>
        /// <param name="pParentControl">Übergibt den Parent View an den Zuordnung View zur fortproduktion</param>
        protected void BuchungZuordnenStarten(ref IList<NiToBuchung> pBuchungen, Control pParentControl)
        {
            // Without a subscriber nothing happens and the list stays as it was. With one, the
            // handler runs synchronously and may replace pBuchungen.
            if (BuchungenZuordnenStartenEvent != null)
            {
                BuchungenZuordnenStartenEvent(ref pBuchungen, pParentControl);
            }
        }

        #endregion Funktionen
    }
}
