/*
 * Declares the article import filter: a batch import that takes and returns lists of article
 * transfer objects, and an existence check from article number and EAN.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Artikel.Import
{
    public interface NiArtikelImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        List<NiToArtikel> ArtikelImportieren(List<NiToArtikel> pArtikelTos);
        Boolean ArtikelVorhanden(String pArtikelNr, String pEAN);
    }
}
