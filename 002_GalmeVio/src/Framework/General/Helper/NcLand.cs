/*
 * Ein Eintrag der Länderliste von NcLaenderInfo: der Name, unter dem das Land gefunden wurde, und
 * seine RegionInfo.
 */
using System.Globalization;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Land mit Namen und RegionInfo.
    /// </summary>
    public class NcLand
    {
        #region Eigenschaften

        /// <summary>
        /// Name des Landes (Schlüssel aus NcLaenderInfo.Laender)
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// RegionInfo des Landes
        /// </summary>
        public RegionInfo RegionInfo { get; private set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcLand(string pName, RegionInfo pRegionInfo)
        {
            Name = pName;
            RegionInfo = pRegionInfo;
        }

        #endregion
    }
}
