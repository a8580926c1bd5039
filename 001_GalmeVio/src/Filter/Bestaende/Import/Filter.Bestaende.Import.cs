/*
 * Declares the stock import filter; stock data travels in article transfer objects, which go in
 * and come back as a list.
 */
using GalmeVio.Common.TOs;
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestaende.Import
{
    public interface NiBestaendeImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        List<NiToArtikel> BestaendeImportieren(List<NiToArtikel> pArtikelTos);
    }
}
