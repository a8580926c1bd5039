/*
 * Stand-in: die FilterItemGroup des Quellsystems. Sie registriert je Vorgangsart einen Exportfilter
 * (Kunde, UpdateKunde, Artikel, UpdateArtikel, Bestellung, BestellungUpdate, AuftragBeleg) mit dem
 * passenden Importfilter-Typ der Zielseite, dem Rechteschlüssel "Quellsystem.<Vorgangsart>" und
 * der Fabrik des Export-Controllers (Quelle/Export), und als allgemeine Einstellung den Ordner der
 * Datensätze des Quellsystems.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Filter.Kunden.ImportUpdate;
using GalmeVio.Framework.Filter.ItemGroup;
using GalmeVio.StandInModul.Quelle.Export;

namespace GalmeVio.StandInModul.Quelle
{
    /// <summary>
    /// FilterItemGroup des Quellsystems.
    /// </summary>
    public class NcQuellFilterItemGroup : NcFilterItemGroup
    {
        public NcQuellFilterItemGroup(NcQuellSystem pQuelle)
            : base(pQuelle, pQuelle.InterfaceName)
        {
            ExportFilterHinzufuegen(NeVorgangsArten.Kunde, typeof(NiKundenImportFilter), (v, a) => new NcQuelleKundenController(v, a));
            ExportFilterHinzufuegen(NeVorgangsArten.UpdateKunde, typeof(NiKundenImportUpdateFilter), (v, a) => new NcQuelleKundenUpdateController(v, a));
            ExportFilterHinzufuegen(NeVorgangsArten.Artikel, typeof(NiArtikelImportFilter), (v, a) => new NcQuelleArtikelController(v, a));
            ExportFilterHinzufuegen(NeVorgangsArten.UpdateArtikel, typeof(NiArtikelImportUpdateFilter), (v, a) => new NcQuelleArtikelUpdateController(v, a));
            ExportFilterHinzufuegen(NeVorgangsArten.Bestellung, typeof(NiBestellungenImportFilter), (v, a) => new NcQuelleAuftraegeController(v, a));
            ExportFilterHinzufuegen(NeVorgangsArten.BestellungUpdate, typeof(NiBestellungenImportUpdateFilter), (v, a) => new NcQuelleAuftraegeUpdateController(v, a));
            ExportFilterHinzufuegen(NeVorgangsArten.AuftragBeleg, typeof(NiBuchungenImportFilter), (v, a) => new NcQuelleBuchungenController(v, a));
            AllgemeineEinstellungen.Add("Ordner des Quellsystems", v => new NcOrdnerEinstellung(pQuelle));
            Initialisieren();
        }

        private void ExportFilterHinzufuegen(NeVorgangsArten pVorgangsArt, Type pZielFilterTyp, NdNeuenExportFilterErstellen pErstellen)
        {
            AddExportFilter(pVorgangsArt, pVorgangsArt.ToString(), pZielFilterTyp, "Quellsystem." + pVorgangsArt, pErstellen, null);
        }
    }
}
