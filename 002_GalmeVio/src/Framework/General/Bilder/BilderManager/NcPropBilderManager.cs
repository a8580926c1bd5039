/*
 * Die gespeicherten Einstellungen des Bildermanagers eines Vorgangs: der Ordner der Artikelbilder
 * auf dem Webserver und die Adresse, unter der sie im Netz stehen.
 */
using System;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    /// <summary>
    /// Einstellungen des Bildermanagers je Vorgang.
    /// </summary>
    public class NcPropBilderManager : NcEinstellungen
    {
        public NcPropBilderManager(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }

        /// <summary>
        /// Ordner der Artikelbilder.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String BilderOrdner
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => BilderOrdner); }
            set { this.EigenschaftGeandert(() => BilderOrdner, value); }
        }

        /// <summary>
        /// Adresse der Artikelbilder.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String BilderURL
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => BilderURL); }
            set { this.EigenschaftGeandert(() => BilderURL, value); }
        }
    }
}
