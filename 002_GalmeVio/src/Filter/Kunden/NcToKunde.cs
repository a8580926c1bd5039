/*
 * Transferobjekt eines Kunden: seine Kundenadresse und seine Standardadressen je Adresstyp. Der
 * Konstruktor legt den eigenen NcTkKunde in Tk an.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Kunden
{
    /// <summary>
    /// TO fuer den Kunden
    /// </summary>
    public class NcToKunde : NcTo, NiToKunde
    {
        #region Eigenschaften

        /// <summary>
        /// Adresse des Kunden
        /// </summary>
        [NaInnerToInformation("Kundenadresse")]
        public NiToAdresse KundenAdresse { get; set; }

        /// <summary>
        /// Standardadressen des Kunden je Adresstyp
        /// </summary>
        [NaFeldInformation(false)]
        public Dictionary<NeAdressTyp, NiToAdresse> StandardAdressen { get; set; }

        /// <summary>
        /// Tk des Kunden
        /// </summary>
        public NiTkKunde Tk { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcToKunde() : base()
        {
            Tk = new NcTkKunde();
        }

        #endregion
    }
}
