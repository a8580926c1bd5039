/*
 * Transfer object for a customer group: three text fields plus a Tk object that the constructor
 * creates as an NcTkKundenGruppe, so Tk is not null right after construction.
 */
#region Using-Direktiven

using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;

#endregion Using-Direktiven

namespace GalmeVio.Filter.Kunden
{
    public class NcToKundenGruppe : NcTo, NiToKundenGruppe
    {
        #region Properties

        #region GalmeVio-Elements
        /// <summary>
        /// Rufbezeichnung
        /// </summary>
        [NaFeldInformation(false)]
        public string Name { get; set; }

        /// <summary>
        /// Ausgeschriebene Bezeichnung
        /// </summary>
        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }


        /// <summary>
        /// Beschreibung
        /// </summary>
        [NaFeldInformation("Beschreibung", 1)]
        public string Beschreibung { get; set; }


        #endregion GalmeVio-Elements

        #region Implementierungen
        /// <summary>
        /// Holds the per-field set-flags for this object. The constructor fills it, but callers may
        /// replace it through the setter.
        /// </summary>
        public NiTkKundenGruppe Tk { get; set; }

        #endregion Implementierungen


        #endregion Properties

        #region Konstruktoren und Destruktoren

        public NcToKundenGruppe()
        {
            Tk = new NcTkKundenGruppe();
        }

        #endregion Konstruktoren und Destruktoren
    }
}
