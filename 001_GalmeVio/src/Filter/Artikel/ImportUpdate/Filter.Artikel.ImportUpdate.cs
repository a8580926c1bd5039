/*
 * Declares the article update import filter, which updates a list of article transfer objects,
 * returns a list, and checks existence from article number and EAN.
 */
using GalmeVio.Common.TOs;
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Artikel.ImportUpdate
{
    public interface NiArtikelImportUpdateFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
    {
        List<NiToArtikel> ArtikelUpdaten(List<NiToArtikel> pArtikelTos);
        Boolean ArtikelVorhanden(String pArtikelNr, String pEAN);
    }
}
