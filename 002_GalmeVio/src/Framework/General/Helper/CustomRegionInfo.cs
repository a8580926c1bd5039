/*
 * Eine RegionInfo für ein Land, das die Kulturtabellen nicht (oder anders) kennen: Namen und
 * ISO-Code sind eigene Angaben, alles Übrige kommt von einer vorhandenen Basisregion.
 */
using System.Globalization;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// RegionInfo mit eigenem Namen und eigenem 2-Buchstaben-ISO-Code.
    /// </summary>
    public class CustomRegionInfo : RegionInfo
    {
        #region private Variablen
        private string mEnglishName;
        private string mDisplayName;
        private string mTwoLetterISORegionName;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pEnglishName">englischer Name des Landes</param>
        /// <param name="pDisplayName">angezeigter (deutscher) Name des Landes</param>
        /// <param name="pTwoLetterISORegionName">eigener 2-Buchstaben-ISO-Code</param>
        /// <param name="pBasisRegion">Code einer vorhandenen Region, die den Rest liefert</param>
        public CustomRegionInfo(string pEnglishName, string pDisplayName, string pTwoLetterISORegionName, string pBasisRegion)
            : base(pBasisRegion)
        {
            mEnglishName = pEnglishName;
            mDisplayName = pDisplayName;
            // Wie bei RegionInfo in Großbuchstaben (die KFZ-Tabelle vergleicht genau).
            mTwoLetterISORegionName = pTwoLetterISORegionName.ToUpperInvariant();
        }

        #endregion

        #region Eigenschaften

        public override string EnglishName
        {
            get { return mEnglishName; }
        }

        public override string DisplayName
        {
            get { return mDisplayName; }
        }

        public override string TwoLetterISORegionName
        {
            get { return mTwoLetterISORegionName; }
        }

        #endregion
    }
}
