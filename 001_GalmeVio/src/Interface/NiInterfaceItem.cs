/*
 * A read-only contract for one connected item. It exposes names, a process object, three images,
 * import filters, a country and lists of shop-side master data. It also links back to the group
 * that holds the item. Every member is get-only, so each implementer decides how its values are
 * produced.
 */
namespace GalmeVio.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using GalmeVio.Framework.General.Vorgaenge;
    using System.Globalization;
    using GalmeVio.Filter.Kunden;
    using GalmeVio.Filter.Artikel;
    using GalmeVio.Filter.Bestellungen;

    public interface NiInterfaceItem
    {
        String Name
        {
            get;
        }

        String Bezeichnung
        {
            get;
        }

        NiVorgang Vorgang
        {
            get;
        }

        Image Icon16x16
        {
            get;
        }

        Image Icon24x24
        {
            get;
        }

        Image Icon72x72
        {
            get;
        }

        /// <summary>
        /// Keyed by System.Type, so there is at most one filter entry per type, and lookups go by
        /// the type the caller needs.
        /// </summary>
        Dictionary<Type, Filter.NdNeueImportFilterInstanz> VerfuegbareImportFilter
        {
            get;
        }

        /// <summary>
        /// RegionInfo gives culture-independent country data, such as the ISO region code and the
        /// currency symbol.
        /// </summary>
        RegionInfo Herkunftsland
        {
            get;
        }

        List<NiKundenGruppe> KundenGruppen
        {
            get;
        }

        List<NiArtikelKategorie> ArtikelKategorien
        {
            get;
        }

        List<NiEinheit> Einheiten
        {
            get;
        }

        List<NiPreisGruppe> PreisGruppen
        {
            get;
        }

        List<NiSteuersatz> Steuersaetze 
        {
            get;
        }

        List<NiBestellStatus> BestellStatus
        {
            get;
        }

        List<NiHersteller> Hersteller
        {
            get;
        }

        List<NiLieferant> Lieferanten
        {
            get;
        }

        /// <summary>
        /// Back-reference to the owning group, whose InterfaceItems list holds values of this
        /// interface.
        /// </summary>
        NiInterfaceItemGroup InterfaceItemGroup
        {
            get;
        }

    }
}
