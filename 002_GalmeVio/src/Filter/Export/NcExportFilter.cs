/*
 * Die Beschreibung eines Exportfilters (NiExportFilter), wie sie eine FilterItemGroup mit
 * AddExportFilter anlegt: Vorgangsart, Name, Zieltyp des Importfilters, Rechteschlüssel und die
 * Methode, die je Vorgang das Exportfilter-Item erzeugt.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Filter.Export
{
    /// <summary>
    /// Beschreibung eines Exportfilters.
    /// </summary>
    public class NcExportFilter : NiExportFilter
    {
        #region Eigenschaften
        public NeVorgangsArten VorgangsArt { get; set; }

        public String Filtername { get; set; }

        public Type ZielFilterTyp { get; set; }

        public String RechteKey { get; set; }

        public NdNeuenExportFilterErstellen ExportFilterErstellenDelegate { get; set; }
        #endregion
    }
}
