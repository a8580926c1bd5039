/*
 * Supplies country data built from the .NET culture tables: a lazily filled dictionary from
 * country name to RegionInfo, a flat NcLand list made from it, a fixed list of EU members and a
 * fixed table from vehicle registration codes to two-letter ISO codes. Each public property fills
 * its backing field on first read, and the private fill methods are reached only through those
 * getters or through each other. The lookups search these collections, ignoring case, and fall
 * back through several strategies before throwing NexException with a text from Texte. The last
 * strategy is a Win32 locale query through GetLocaleInfo. Filling the name dictionary switches the
 * calling thread's culture and UI culture to de-DE, and that setting stays in place afterward.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Uebersetzungen;
using System.Runtime.InteropServices;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Klasse für Landinformationen und Infos für das Landbezogene Verhalten
    /// </summary>
    public static class NcLaenderInfo
    {
        /// <summary>
        /// Win32 locale query, called twice in GetWinCountryRegionName: first with a null buffer
        /// and zero length to get the required size, then with a buffer of that size. It returns
        /// the number of characters written, or zero on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetLocaleInfo(Int32 Locale, Int32 LCType, [In, MarshalAs(UnmanagedType.LPWStr)]string lpLCData, int cchData);
        /// <summary>
        /// LCType value passed to GetLocaleInfo that asks for the English name of the locale's
        /// country.
        /// </summary>
        private static int LOCALE_SENGCOUNTRY = 0x1002;

        #region private Variablen
        /// <summary>
        /// Filled once by EULaenderFuellen and read only through EULaender; null until the first
        /// read.
        /// </summary>
        private static List<RegionInfo> mEULaender = null;
        /// <summary>
        /// Maps a vehicle registration code of one to four letters to a two-letter ISO code; null
        /// until KFZKennzeichen is first read.
        /// </summary>
        private static Dictionary<string, string> mKFZKennzeichen = null;
        /// <summary>
        /// Maps country name to RegionInfo; each region is stored under its DisplayName and its
        /// EnglishName, plus hand-added keys, so one region usually has several keys.
        /// </summary>
        private static Dictionary<string, RegionInfo> mLaender = null;
        private static Dictionary<string, RegionInfo> mLaenderEnglisch = null;
        /// <summary>
        /// Holds one NcLand per key of mLaender, in the dictionary's enumeration order.
        /// </summary>
        private static List<NcLand> mLaenderListe = null;
        #endregion

        #region Properties
        /// <summary>
        /// Liefert alle gültigen EU-Ländereinträge
        /// </summary>
        public static List<RegionInfo> EULaender
        {
            get
            {
                // Lazy initialisation: the first read builds the list and later reads return the
                // same instance, so a caller that modifies the list changes it for every other
                // caller.
                if (mEULaender == null)
                {
                    EULaenderFuellen();
                }
                return mEULaender;
            }
        }

        /// <summary>
        /// Dictionary alle Länder 2-Letter-ISO-Code / RegionInfo (Name: Deutsch)
        /// </summary>
        public static Dictionary<string, RegionInfo> Laender
        {
            get
            {
                // The first read triggers the full scan over all installed cultures, which also
                // switches the current thread's cultures to de-DE.
                if (mLaender == null)
                {
                    LaenderFuellen();
                }
                return mLaender;
            }
        }

        /// <summary>
        /// Dictionary alle Länder 2-Letter-ISO-Code / RegionInfo (Name: Deutsch)
        /// </summary>
        public static List<NcLand> LaenderListe
        {
            get
            {
                // Building the list reads Laender, so this may also trigger the culture scan.
                if (mLaenderListe == null)
                {
                    LaenderListeFuellen();
                }
                return mLaenderListe;
            }
        }

        /// <summary>
        /// Dictionary alle Länder 2-Letter-ISO-Code / RegionInfo (Namen im Englischen)
        /// </summary>
        public static Dictionary<string, RegionInfo> LaenderEnglisch
        {
            get
            {
                // Fills the shared name dictionary if needed and returns mLaender, the same
                // instance Laender returns.
                if (mLaenderEnglisch == null)
                {
                    LaenderFuellen();
                }
                return mLaender;
            }
        }

        /// <summary>
        /// Dictionary aller KFZ-Kennzeichen 2-Letter-Identifikation / 2-Letter-ISO-Code
        /// </summary>
        public static Dictionary<string, string> KFZKennzeichen
        {
            get
            {
                // KFZKennzeichenFuellen has no guard of its own, so this null check is what keeps
                // the table from being rebuilt.
                if (mKFZKennzeichen == null)
                {
                    KFZKennzeichenFuellen();
                }
                return mKFZKennzeichen;
            }
        }
        #endregion

        #region private Methoden
        /// <summary>
        /// Füllt die EU-Länder in einer Liste ab
        /// </summary>
        private static void EULaenderFuellen()
        {
            // Repeats the getter's check and also treats an empty list as not yet filled.
            if (mEULaender == null || mEULaender.Count == 0)
            {
                mEULaender = new List<RegionInfo>();
                // RegionInfo(string) throws ArgumentException for an unknown region code, and
                // nothing in this method catches it.
                mEULaender.Add(new RegionInfo("DE"));
                mEULaender.Add(new RegionInfo("FR"));
                mEULaender.Add(new RegionInfo("IT"));
                mEULaender.Add(new RegionInfo("GB"));
                mEULaender.Add(new RegionInfo("ES"));
                mEULaender.Add(new RegionInfo("NL"));
                mEULaender.Add(new RegionInfo("BE"));
                mEULaender.Add(new RegionInfo("SE"));
                mEULaender.Add(new RegionInfo("PL"));
                mEULaender.Add(new RegionInfo("AT"));
                mEULaender.Add(new RegionInfo("Dk"));
                mEULaender.Add(new RegionInfo("GR"));
                mEULaender.Add(new RegionInfo("FI"));
                mEULaender.Add(new RegionInfo("PT"));
                mEULaender.Add(new RegionInfo("IE"));
                mEULaender.Add(new RegionInfo("CZ"));
                mEULaender.Add(new RegionInfo("HU"));
                mEULaender.Add(new RegionInfo("SK"));
                mEULaender.Add(new RegionInfo("SI"));
                mEULaender.Add(new RegionInfo("LU"));
                mEULaender.Add(new RegionInfo("LT")); 
                // Cyprus goes through the full lookup chain, so if the RegionInfo constructor
                // rejects "CY" the later steps may read Laender and trigger the culture scan from
                // inside this fill.
                mEULaender.Add(GetRegionInfoDurchISOLandNamen("CY"));
                mEULaender.Add(new RegionInfo("LV")); 
                mEULaender.Add(new RegionInfo("EE")); 
                mEULaender.Add(new RegionInfo("BG")); 
                mEULaender.Add(new RegionInfo("RO"));
                mEULaender.Add(new RegionInfo("MT"));
                mEULaender.Add(new RegionInfo("HR"));
            }

        }

        /// <summary>
        /// Füllt die Ländereinträge in einem Dictionary ab
        /// </summary>
        private static void LaenderFuellen()
        {
            if (mLaender == null || mLaender.Count == 0)
            {
                // Sets both cultures of the calling thread before any RegionInfo is created, so
                // DisplayName below is read under de-DE; the change is not undone when the method
                // returns.
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("de-DE");

                mLaender = new Dictionary<string, RegionInfo>();
                // AllCultures also yields neutral cultures and the invariant culture, for which
                // RegionInfo(LCID) throws; the empty catch skips those and any other culture that
                // has no usable region.
                foreach (CultureInfo sCultureInfo in CultureInfo.GetCultures(CultureTypes.AllCultures))
                {
                    try
                    {
                        RegionInfo regionInfo = new RegionInfo(sCultureInfo.LCID);

                        // Several cultures can share one region, so the ContainsKey checks keep
                        // the first culture's RegionInfo and avoid the exception that
                        // Dictionary.Add throws on a duplicate key.
                        if (!mLaender.ContainsKey(regionInfo.DisplayName))
                        {
                            mLaender.Add(regionInfo.DisplayName, regionInfo);
                        }

                        // When DisplayName and EnglishName are equal, the first check has already
                        // added the key and this one is skipped.
                        if (!mLaender.ContainsKey(regionInfo.EnglishName))
                        {
                            mLaender.Add(regionInfo.EnglishName, regionInfo);
                        }
                    }
                    catch
                    {
                    }
                }

                #region nicht verfügbare Länder manuell hinzufügen
                // A key that the culture scan already produced is kept, and an entry whose base region
                // this platform does not know is skipped, as the scan skips cultures without a region.
                LandHinzufuegen("Westsahara", "Western Sahara", "Westsahara", "eh", "za");
                LandHinzufuegen("Uganda", "Uganda", "Uganda", "ug", "za");
                LandHinzufuegen("Namibia", "Namibia", "Namibia", "na", "za");
                // Cyprus is stored under both its German and its English key, so name lookups in
                // either language find it.
                LandHinzufuegen("Zypern", "Cyprus", "Zypern", "cy", "gr");
                LandHinzufuegen("Cyprus", "Cyprus", "Zypern", "cy", "gr");
                LandHinzufuegen("Andorra", "Andorra", "Andorra", "ad", "es");
                LandHinzufuegen("Guadeloupe", "Guadeloupe", "Guadeloupe", "gp", "fr");
                LandHinzufuegen("Barbados", "Barbados", "Barbados", "bb", "gb");
                LandHinzufuegen("Französisch-Guayana", "Französisch-Guayana", "Französisch-Guayana", "gf", "fr");
                LandHinzufuegen("Ghana", "Ghana", "Ghana", "gh", "za");
                LandHinzufuegen("Great Britain", "Großbritannien", "Großbritannien", "gb", "gb");
                LandHinzufuegen("United Arab Emirates", "Vereinigte Arabische Emirate", "Vereinigte Arabische Emirate", "ae", "ae");
                LandHinzufuegen("Russian Federation", "Russland", "Russland", "ru", "ru");
                LandHinzufuegen("Hong Kong", "Hong Kong", "Hong Kong", "hk", "hk");
                LandHinzufuegen("Korea, Republic of", "Korea", "Korea", "kr", "kr");
                LandHinzufuegen("China", "China", "China", "cn", "cn");
                LandHinzufuegen("New Caledonia", "Neukaledonien", "Neukaledonien", "nc", "fr");
                LandHinzufuegen("Französisch-Polynesien", "Französisch-Polynesien", "Französisch-Polynesien", "pf", "fr");
                LandHinzufuegen("Serbien und Montenegro", "Serbien und Montenegro", "Serbien und Montenegro", "yu", "cs");
                LandHinzufuegen("Slowakei", "Slowakei", "Slowakei", "sk", "sk");
                LandHinzufuegen("Vereinigte Staaten von Amerika", "Vereinigte Staaten von Amerika", "Vereinigte Staaten von Amerika", "us", "us");
                LandHinzufuegen("Gibraltar", "Gibraltar", "Gibraltar", "gi", "gb");
                LandHinzufuegen("Tansania", "Tansania", "Tansania", "tz", "gb");
                LandHinzufuegen("Falklandinseln", "Falklandinseln", "Falklandinseln", "fk", "gb");
                LandHinzufuegen("Vereinigtes Königreich", "Großbritannien", "Großbritannien", "uk", "gb");
                LandHinzufuegen("Réunion", "Réunion", "Réunion", "re", "fr");
                #endregion

            }

        }

        /// <summary>
        /// Fügt ein Land als CustomRegionInfo hinzu, das noch nicht im Dictionary steht
        /// </summary>
        private static void LandHinzufuegen(string pName, string pEnglishName, string pDisplayName, string pISOCode, string pBasisRegion)
        {
            try
            {
                if (!mLaender.ContainsKey(pName))
                {
                    mLaender.Add(pName, new CustomRegionInfo(pEnglishName, pDisplayName, pISOCode, pBasisRegion));
                }
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// Füllt die Ländereinträge in einem Dictionary ab
        /// </summary>
        private static void LaenderListeFuellen()
        {
            // Wichtig:
            // Über Länder-Dictionary aufrufen, falls nicht vorhanden, dadurch wird Dictionary befüllt
            Dictionary<string, RegionInfo> lLaender = Laender;

            // A new list replaces any earlier one; because a RegionInfo is stored under several
            // keys, the same region appears in several NcLand entries.
            mLaenderListe = new List<NcLand>();
            foreach (KeyValuePair<string, RegionInfo> kvp in lLaender)
            {
                mLaenderListe.Add(new NcLand(kvp.Key, kvp.Value));
            }
        }

        /// <summary>
        /// Füllt ein Dictionary mit KFZ-Ländekennzeichen / ISO-Länderkennzeichen ab
        /// </summary>
        private static void KFZKennzeichenFuellen()
        {
            // Always starts a fresh dictionary. Add throws on a repeated key, so each registration
            // code may appear only once, while several codes may share one ISO value.
            mKFZKennzeichen = new Dictionary<string, string>();
            mKFZKennzeichen.Add("A", "AT");
            mKFZKennzeichen.Add("AFG", "AF");
            mKFZKennzeichen.Add("AG", "AG");
            mKFZKennzeichen.Add("AL", "AL");
            mKFZKennzeichen.Add("AND", "AD");
            mKFZKennzeichen.Add("ANG", "AO");
            mKFZKennzeichen.Add("ARM", "AM");
            mKFZKennzeichen.Add("ARU", "AW");
            mKFZKennzeichen.Add("AUS", "AU");
            mKFZKennzeichen.Add("AUT", "PS");
            mKFZKennzeichen.Add("AX", "AX");
            mKFZKennzeichen.Add("AXA", "AI");
            mKFZKennzeichen.Add("AZ", "AZ");
            mKFZKennzeichen.Add("B", "BE");
            mKFZKennzeichen.Add("BD", "BD");
            mKFZKennzeichen.Add("BDS", "BB");
            mKFZKennzeichen.Add("BF", "BF");
            mKFZKennzeichen.Add("BG", "BG");
            mKFZKennzeichen.Add("BHT", "BT");
            mKFZKennzeichen.Add("BIH", "BA");
            mKFZKennzeichen.Add("BJ", "BJ");
            mKFZKennzeichen.Add("BOL", "BO");
            mKFZKennzeichen.Add("BR", "BR");
            mKFZKennzeichen.Add("BRN", "BH");
            mKFZKennzeichen.Add("BRU", "BN");
            mKFZKennzeichen.Add("BS", "BS");
            mKFZKennzeichen.Add("BY", "BY");
            mKFZKennzeichen.Add("BZ", "BZ");
            mKFZKennzeichen.Add("C", "CU");
            mKFZKennzeichen.Add("CAM", "CM");
            mKFZKennzeichen.Add("CDN", "CA");
            mKFZKennzeichen.Add("CGO", "CD");
            mKFZKennzeichen.Add("CH", "CH");
            mKFZKennzeichen.Add("CHN", "CN");
            mKFZKennzeichen.Add("CI", "CI");
            mKFZKennzeichen.Add("CL", "LK");
            mKFZKennzeichen.Add("CO", "CO");
            mKFZKennzeichen.Add("COM", "KM");
            mKFZKennzeichen.Add("CR", "CR");
            mKFZKennzeichen.Add("CV", "CV");
            mKFZKennzeichen.Add("CY", "CY");
            mKFZKennzeichen.Add("CZ", "CZ");
            mKFZKennzeichen.Add("D", "DE");
            mKFZKennzeichen.Add("DJI", "DJ");
            mKFZKennzeichen.Add("DK", "DK");
            mKFZKennzeichen.Add("DOM", "DO");
            mKFZKennzeichen.Add("DZ", "DZ");
            mKFZKennzeichen.Add("E", "ES");
            mKFZKennzeichen.Add("EAK", "KE");
            mKFZKennzeichen.Add("EAT", "TZ");
            mKFZKennzeichen.Add("EAU", "UG");
            mKFZKennzeichen.Add("EC", "EC");
            mKFZKennzeichen.Add("ER", "ER");
            mKFZKennzeichen.Add("ES", "SV");
            mKFZKennzeichen.Add("EST", "EE");
            mKFZKennzeichen.Add("ET", "EG");
            mKFZKennzeichen.Add("ETH", "ET");
            mKFZKennzeichen.Add("F", "FR");
            mKFZKennzeichen.Add("FIN", "FI");
            mKFZKennzeichen.Add("FJI", "FJ");
            mKFZKennzeichen.Add("FL", "LI");
            mKFZKennzeichen.Add("FO", "FO");
            mKFZKennzeichen.Add("FSM", "FM");
            mKFZKennzeichen.Add("G", "GA");
            mKFZKennzeichen.Add("GB", "GB");
            mKFZKennzeichen.Add("GBG", "GG");
            mKFZKennzeichen.Add("GBJ", "JE");
            mKFZKennzeichen.Add("GBM", "IM");
            mKFZKennzeichen.Add("GBZ", "GI");
            mKFZKennzeichen.Add("GCA", "GT");
            mKFZKennzeichen.Add("GEO", "GE");
            mKFZKennzeichen.Add("GH", "GH");
            mKFZKennzeichen.Add("GQ", "GQ");
            mKFZKennzeichen.Add("GR", "GR");
            mKFZKennzeichen.Add("GUB", "GW");
            mKFZKennzeichen.Add("GUI", "GN");
            mKFZKennzeichen.Add("GUY", "GY");
            mKFZKennzeichen.Add("H", "HU");
            mKFZKennzeichen.Add("HK", "HK");
            mKFZKennzeichen.Add("HN", "HN");
            mKFZKennzeichen.Add("HR", "HR");
            mKFZKennzeichen.Add("I", "IT");
            mKFZKennzeichen.Add("IL", "IL");
            mKFZKennzeichen.Add("IND", "IN");
            mKFZKennzeichen.Add("IR", "IR");
            mKFZKennzeichen.Add("IRL", "IE");
            mKFZKennzeichen.Add("IRQ", "IQ");
            mKFZKennzeichen.Add("IS", "IS");
            mKFZKennzeichen.Add("J", "JP");
            mKFZKennzeichen.Add("JA", "JM");
            mKFZKennzeichen.Add("JOR", "JO");
            mKFZKennzeichen.Add("K", "KH");
            // Keys are not limited to two or three letters; this one has four.
            mKFZKennzeichen.Add("KANN", "KN");
            mKFZKennzeichen.Add("KIR", "KI");
            mKFZKennzeichen.Add("KN", "GL");
            mKFZKennzeichen.Add("KP", "KP");
            mKFZKennzeichen.Add("KS", "KG");
            mKFZKennzeichen.Add("KSA", "SA");
            mKFZKennzeichen.Add("KWT", "KW");
            mKFZKennzeichen.Add("KZ", "KZ");
            mKFZKennzeichen.Add("L", "LU");
            mKFZKennzeichen.Add("LAO", "LA");
            mKFZKennzeichen.Add("LAR", "LY");
            mKFZKennzeichen.Add("LB", "LR");
            mKFZKennzeichen.Add("LS", "LS");
            mKFZKennzeichen.Add("LT", "LT");
            mKFZKennzeichen.Add("LV", "LV");
            mKFZKennzeichen.Add("M", "MT");
            mKFZKennzeichen.Add("MA", "MA");
            mKFZKennzeichen.Add("MAL", "MY");
            mKFZKennzeichen.Add("MC", "MC");
            mKFZKennzeichen.Add("MD", "MD");
            mKFZKennzeichen.Add("MEX", "MX");
            mKFZKennzeichen.Add("MGL", "MN");
            mKFZKennzeichen.Add("MH", "MH");
            mKFZKennzeichen.Add("MK", "MK");
            mKFZKennzeichen.Add("MNE", "ME");
            mKFZKennzeichen.Add("MOC", "MZ");
            mKFZKennzeichen.Add("MS", "MU");
            mKFZKennzeichen.Add("MV", "MV");
            mKFZKennzeichen.Add("MW", "MW");
            mKFZKennzeichen.Add("MYA", "MM");
            mKFZKennzeichen.Add("N", "NO");
            mKFZKennzeichen.Add("NA", "AN");
            mKFZKennzeichen.Add("NAM", "NA");
            mKFZKennzeichen.Add("NAU", "NR");
            mKFZKennzeichen.Add("NCL", "NC");
            mKFZKennzeichen.Add("NEP", "NP");
            mKFZKennzeichen.Add("NGR", "NG");
            mKFZKennzeichen.Add("NIC", "NI");
            mKFZKennzeichen.Add("NL", "NL");
            mKFZKennzeichen.Add("NZ", "NZ");
            mKFZKennzeichen.Add("OM", "OM");
            mKFZKennzeichen.Add("P", "PT");
            mKFZKennzeichen.Add("PA", "PA");
            mKFZKennzeichen.Add("PAL", "PW");
            mKFZKennzeichen.Add("PE", "PE");
            mKFZKennzeichen.Add("PK", "PK");
            mKFZKennzeichen.Add("PL", "PL");
            mKFZKennzeichen.Add("PNG", "PG");
            mKFZKennzeichen.Add("PRI", "PR");
            mKFZKennzeichen.Add("PY", "PY");
            mKFZKennzeichen.Add("Q", "QA");
            mKFZKennzeichen.Add("RA", "AR");
            mKFZKennzeichen.Add("RB", "BW");
            mKFZKennzeichen.Add("RC", "TW");
            mKFZKennzeichen.Add("RCA", "CF");
            mKFZKennzeichen.Add("RCB", "CG");
            mKFZKennzeichen.Add("RCH", "CL");
            mKFZKennzeichen.Add("RG", "GN");
            mKFZKennzeichen.Add("RH", "HT");
            mKFZKennzeichen.Add("RI", "ID");
            mKFZKennzeichen.Add("RIM", "MR");
            mKFZKennzeichen.Add("RL", "LB");
            mKFZKennzeichen.Add("RM", "MG");
            mKFZKennzeichen.Add("RMM", "ML");
            mKFZKennzeichen.Add("RN", "NE");
            mKFZKennzeichen.Add("RO", "RO");
            mKFZKennzeichen.Add("ROK", "KR");
            // RO and ROM both map to RO, another case where the reverse lookup has two candidates.
            mKFZKennzeichen.Add("ROM", "RO");
            mKFZKennzeichen.Add("ROU", "UY");
            mKFZKennzeichen.Add("RP", "PH");
            mKFZKennzeichen.Add("RS", "RS");
            mKFZKennzeichen.Add("RSM", "SM");
            mKFZKennzeichen.Add("RT", "TG");
            mKFZKennzeichen.Add("RU", "BI");
            mKFZKennzeichen.Add("RUS", "RU");
            mKFZKennzeichen.Add("RWA", "RW");
            mKFZKennzeichen.Add("S", "SE");
            mKFZKennzeichen.Add("SD", "SZ");
            mKFZKennzeichen.Add("SGP", "SG");
            mKFZKennzeichen.Add("SK", "SK");
            mKFZKennzeichen.Add("SLE", "SL");
            mKFZKennzeichen.Add("SLO", "SI");
            mKFZKennzeichen.Add("SME", "SR");
            mKFZKennzeichen.Add("SN", "SN");
            mKFZKennzeichen.Add("SO", "SO");
            mKFZKennzeichen.Add("SOL", "SB");
            mKFZKennzeichen.Add("SRB", "RS");
            mKFZKennzeichen.Add("STP", "ST");
            mKFZKennzeichen.Add("SUD", "SD");
            mKFZKennzeichen.Add("SY", "SC");
            mKFZKennzeichen.Add("SYR", "SY");
            mKFZKennzeichen.Add("T", "TH");
            mKFZKennzeichen.Add("TD", "TD");
            mKFZKennzeichen.Add("TG", "TG");
            mKFZKennzeichen.Add("TJ", "TJ");
            mKFZKennzeichen.Add("TL", "TL");
            mKFZKennzeichen.Add("TM", "TM");
            mKFZKennzeichen.Add("TN", "TN");
            mKFZKennzeichen.Add("TON", "TO");
            mKFZKennzeichen.Add("TR", "TR");
            mKFZKennzeichen.Add("TT", "TT");
            mKFZKennzeichen.Add("TUV", "TV");
            mKFZKennzeichen.Add("UA", "UA");
            mKFZKennzeichen.Add("UAE", "AE");
            mKFZKennzeichen.Add("USA", "US");
            mKFZKennzeichen.Add("UZ", "UZ");
            mKFZKennzeichen.Add("V", "VA");
            mKFZKennzeichen.Add("VAN", "VU");
            mKFZKennzeichen.Add("VN", "VN");
            mKFZKennzeichen.Add("WAG", "GM");
            mKFZKennzeichen.Add("WAL", "SL");
            mKFZKennzeichen.Add("WB", "PS");
            mKFZKennzeichen.Add("WD", "DM");
            mKFZKennzeichen.Add("WG", "GD");
            mKFZKennzeichen.Add("WL", "LC");
            mKFZKennzeichen.Add("WS", "WS");
            mKFZKennzeichen.Add("WSA", "EH");
            mKFZKennzeichen.Add("WV", "VC");
            mKFZKennzeichen.Add("YEM", "YE");
            mKFZKennzeichen.Add("YV", "VE");
            mKFZKennzeichen.Add("Z", "ZM");
            mKFZKennzeichen.Add("ZA", "ZA");
            mKFZKennzeichen.Add("ZW", "ZW");
        }
        #endregion

        #region öffentliche Methoden
        /// <summary>
        /// Ermittelt das KFZ-Kennzeichen für ein RegionInfo-Objekt
        /// </summary>
        /// <param name="pLaenderInfo">RegionInfo - Objekt des Länder</param>
        /// <returns>KFZ-Kennzeichen (2-Letter-Identifikation)</returns>
        public static string KFZKennzeichenErmitteln(RegionInfo pLaenderInfo)
        {
            // A null region is rejected before the table is built or searched.
            if (pLaenderInfo == null)
            {
                throw new NexArgumentException(null, Texte.ID_142);
            }

            // Searches the whole table by value. With no match, FirstOrDefault gives a default
            // KeyValuePair whose Key is null. The comparison is case-sensitive, and all table
            // values are upper case. Example: for a region with code "DE", the scan reaches the
            // pair ("D", "DE") and returns "D".
            KeyValuePair<string, string> kvp =
                KFZKennzeichen.Where(k => k.Value == pLaenderInfo.TwoLetterISORegionName).FirstOrDefault();

            // A null Key means no registration code maps to this region's ISO code, so control
            // falls through to the exception.
            if (!String.IsNullOrEmpty(kvp.Key))
            {
                return kvp.Key;
            }

            throw new NexException(Texte.ID_143, pLaenderInfo.DisplayName, pLaenderInfo.TwoLetterISORegionName);
        }

        /// <summary>
        /// Gibt das RegionInfo-Objekt zur übergebenen Länderreferenz zurück
        /// </summary>
        /// <param name="pLaenderName">2-Letter UND vollständiger Ländername sind möglich</param>
        /// <returns></returns>
        public static RegionInfo GetRegionInfoDurchLandNamen(string pLaenderName)
        {
            RegionInfo ni;
            // Compares every key after lowering both sides, using the current culture, which
            // LaenderFuellen may have switched to de-DE. The name must not be null. Example:
            // "zypern" matches the hand-added key "Zypern".
            KeyValuePair<string, RegionInfo> k = Laender.Where(l => l.Key.ToLower() == pLaenderName.ToLower()).FirstOrDefault();
            // With no match, k is the default pair, so ni is null and the second search runs.
            ni = k.Value;

            if (ni != null)
            {
                return ni;
            }

            // Second search over LaenderEnglisch, with the same case-insensitive key comparison.
            ni = LaenderEnglisch.Where(l => l.Key.ToLower() == pLaenderName.ToLower()).FirstOrDefault().Value;

            if (ni != null)
            {
                return ni;
            }

            // Reached only when neither search found a key; the message is formatted with the name
            // exactly as passed in.
            throw new NexException(String.Format(Texte.ID_144, pLaenderName));
        }

        /// <summary>
        /// Gibt das RegionInfo-Objekt zum übergebenen Länderreferenz zurück
        /// </summary>
        /// <param name="pLandISO"></param>
        /// <returns></returns>
        public static RegionInfo GetRegionInfoDurchISOLandNamen(string pLandISO)
        {
            // Null or empty input is rejected first. Test 1 to Test 4 then run in order, and the
            // first one that yields a region is returned.
            if (String.IsNullOrEmpty(pLandISO))
            {
                throw new NexException(Texte.ID_145);
            }

            #region Test 1
            // Test 1: RegionInfo(string) accepts a two-letter region code or a specific culture
            // name and throws ArgumentException otherwise; the empty catch moves on to Test 2.
            try
            {
                // Test über eine Methode der RegionInfo Klasse zum Ländernamen
                return new RegionInfo(pLandISO);
            }
            catch
            {
            }
            #endregion

            #region Test 2
            // Test 2: searches the name dictionary by two-letter code, ignoring case, including
            // the hand-added CustomRegionInfo entries; since values repeat under several keys, the
            // first match is taken.
            RegionInfo rInfo = Laender.Values.Where(l => l.TwoLetterISORegionName.ToLower() == pLandISO.ToLower()).FirstOrDefault();

            if (rInfo != null)
            {
                return rInfo;
            }
            #endregion

            // ggf. Test nach LCID
            CultureInfo winCulutureInfo;
            try
            {
                winCulutureInfo = new CultureInfo(pLandISO); // zB "DEU"
            }
            catch (CultureNotFoundException)
            {
                // A string that is not a known culture name ends the method with a NexException.
                throw new NexException(String.Format(Texte.ID_147, pLandISO));
            }
            #region Test 3
            // Test 3: RegionInfo(LCID) succeeds for a specific culture and throws for a neutral
            // one, so a neutral culture name goes on to Test 4.
            try
            {
                // Test über eine Methode der RegionInfo Klasse (LCID)
                return new RegionInfo(winCulutureInfo.LCID);
            }
            catch
            {
            }
            #endregion

            #region Test 4
            // Test über den englischen Windows-Ländernamen
            string countryRegionName = GetWinCountryRegionName(winCulutureInfo);
            // Test 4: the Win32 English country name for the culture's LCID is used as a key into
            // Laender, which stores regions under their EnglishName; an empty name from a failed
            // query matches no key.
            rInfo = null;
            if (Laender.ContainsKey(countryRegionName))
            {
                rInfo = Laender[countryRegionName];
            }
            else
            {
                // The message receives both the Windows country name that was looked up and the
                // code that was passed in.
                throw new NexException(String.Format(Texte.ID_146, countryRegionName, pLandISO));
            }
            #endregion

            return rInfo;
        }

        /// <summary>
        /// Gibt die Länder-Infos aus LaenderListe im drei-Buchstaben-Code zurück
        /// </summary>
        /// <param name="pThreeLetterISOCode">der drei-Buchstaben-Code, z.B. "USA", "DEU"</param>
        /// <returns></returns>
        public static NcLand GetRegionInfoDurchThreeLetterISOLandNamen(string pThreeLetterISOCode)
        {
            // Same null-or-empty check and message text as GetRegionInfoDurchISOLandNamen.
            if (String.IsNullOrEmpty(pThreeLetterISOCode))
            {
                throw new NexException(Texte.ID_145);
            }

            // Searches LaenderListe by three-letter code, ignoring case, so "usa" and "USA" match
            // the same entries. Several NcLand entries share one RegionInfo, and the first of them
            // in list order is returned.
            NcLand nl = LaenderListe.Where(l => l.RegionInfo.ThreeLetterISORegionName.ToLower() == pThreeLetterISOCode.ToLower()).FirstOrDefault();

            if (nl != null)
            {
                return nl;
            }

            throw new NexException(String.Format(Texte.ID_147, pThreeLetterISOCode));
        }

        /// <summary>
        /// Ermittelt die Windows-Region zu den CulutureInfo
        /// PowerShell-Test:
        /// 
        /// [CultureInfo]::GetCultureInfo("EN")
        /// BEISPIEL: Problem: 
        /// 
        /// $RegionList = @()(Get-Culture).LCID| % {
        ///     New-Object System.Globalization.RegionInfo -ArgumentList $_ | ? {-not ($RegionList -match $_.EnglishName)} | % {
        ///     $RegionList += $_.EnglishName}  
        ///     }
        ///     
        /// [CultureInfo]::GetCultureInfo($RegionList)
        /// 
        /// Thrid to find Culture Info with  [CultureInfo]::GetCultureInfo("EN")
        /// InvariantCultureInfo((Craetes Exception) , en - US - is Correct (DisplayName)
        /// 
        /// </summary>
        /// <param name="pCultureInfo"></param>
        /// <returns></returns>
        private static string GetWinCountryRegionName(CultureInfo pCultureInfo)
        {
            
            // The first call passes a null buffer and zero length, which makes GetLocaleInfo
            // return the required buffer size in characters, including the terminating null.
            Int32 bsize = GetLocaleInfo(pCultureInfo.LCID, LOCALE_SENGCOUNTRY, null, 0);
            // If the first call failed and returned zero, the buffer is empty, the second call
            // also returns zero and the method returns String.Empty.
            string szCountry = new String(' ', bsize);

            // The second call writes the country name into the buffer and returns the number of
            // characters written, or zero on failure.
            Int32 lGeschriebeneZeichen = GetLocaleInfo(pCultureInfo.LCID, LOCALE_SENGCOUNTRY, szCountry, bsize);
            if (lGeschriebeneZeichen != 0)
            {
                // The buffer ends with the terminating null counted in the size, and TrimEnd
                // removes it.
                return szCountry.TrimEnd(new char[] { '\0' });
            }

            return String.Empty;
        }

        /// <summary>
        /// Ermittelt, ob dieses Land ein EU-Drittland ist
        /// </summary>
        /// <param name="pRegionInfo"></param>
        /// <returns></returns>
        public static Boolean IstLandEinEUDrittland(RegionInfo pRegionInfo)
        {
            // A null region is rejected with the same text the lookups use for an empty ISO code.
            if (pRegionInfo == null)
            {
                throw new NexException(Texte.ID_145);
            }

            // Compares two-letter codes against the fixed EU list, ignoring case, so the spelling
            // used when the list was built does not matter. Example: a region with code "CH" finds
            // no match and the method returns true; "DE" matches and the method returns false.
            RegionInfo rInfo = EULaender.Where(l => l.TwoLetterISORegionName.ToLower() == pRegionInfo.TwoLetterISORegionName.ToLower()).FirstOrDefault();

            if (rInfo != null)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
