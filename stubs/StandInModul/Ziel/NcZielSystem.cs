/*
 * Stand-in: das Zielsystem, ein Host-Programm, in das die Vorgänge übertragen. Sein InterfaceItem
 * bietet je Importfilter-Art (Kunden, Kunden-Update, Artikel, Artikel-Update, Bestellungen,
 * Bestellungen-Update, Buchungen) eine Fabrik, die einen NcZielImportFilter baut; dieser schreibt
 * in die Datensatzdateien des Zielsystems.
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Filter.Bestellungen.Import;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Buchungen.Import;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Filter.Kunden.ImportUpdate;

namespace GalmeVio.StandInModul.Ziel
{
    /// <summary>
    /// Das Zielsystem.
    /// </summary>
    public class NcZielSystem : NcStandInSystem
    {
        public NcZielSystem()
            : base("Zielsystem", "Ziel")
        {
            foreach (Type lTyp in new[] { typeof(NiKundenImportFilter), typeof(NiKundenImportUpdateFilter), typeof(NiArtikelImportFilter), typeof(NiArtikelImportUpdateFilter),
                typeof(NiBestellungenImportFilter), typeof(NiBestellungenImportUpdateFilter), typeof(NiBuchungenImportFilter) })
            {
                VerfuegbareImportFilter.Add(lTyp, (pVorgang, pExportFilterItem) => new NcZielImportFilter(this, pVorgang, pExportFilterItem));
            }
            NcEnvironment.InterfaceItems.Add(this);
        }
    }
}
