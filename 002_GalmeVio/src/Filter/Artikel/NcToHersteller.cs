/*
 * Transfer object for a manufacturer with name, display label, description, article number and
 * EAN. The four displayed fields carry NaFeldInformation labels numbered 0 to 3, and Name is
 * marked false. The member statuses live in a separate NiTkHersteller object.
 */
using System;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
    /// <summary>
    /// TO fuer den Hersteller
    /// </summary>
    public class NcToHersteller : NcTo ,NiToHersteller
    {
        #region Eigenschaften

        /// <summary>
        /// Name des Herstellers
        /// </summary>
        [NaFeldInformation(false)]
        public String Name { get; set; }

        /// <summary>
        /// Anzuzeigende Bezeichnung des Herstellers
        /// </summary>
        [NaFeldInformation("Bezeichnung", 0)]
        public String Bezeichnung { get; set; }

        /// <summary>
        /// Beschreibung vom Hersteller
        /// </summary>
        [NaFeldInformation("Beschreibung", 1)]
        public String Beschreibung { get; set; }

        /// <summary>
        /// ArtikelNr des Herstellers
        /// </summary>
        [NaFeldInformation("Artikel-Nr.", 2)]
        public String ArtikelNr { get; set; }

        /// <summary>
        /// EAN des Herstellers
        /// </summary>
        [NaFeldInformation("EAN", 3)]
        public String EAN { get; set; }

        /// <summary>
        /// Tk des Herstellers
        /// </summary>
        public NiTkHersteller Tk { get; set; }

        #endregion

        #region Methoden
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcToHersteller() : base()
        {
            // The constructor fills Tk with a new NcTkHersteller, so reading statuses on a fresh
            // object does not hit null.
            Tk = new NcTkHersteller();
        }
        #endregion
    }
}
