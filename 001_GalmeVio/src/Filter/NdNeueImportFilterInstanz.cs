/*
 * Erzeugt zu einem Vorgang und seinem Exportfilter den passenden Importfilter der Zielseite.
 */
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter
{
    /// <summary>
    /// Erzeugt eine neue Importfilter-Instanz.
    /// </summary>
    public delegate NiImportFilterItem NdNeueImportFilterInstanz(NiVorgang pVorgang, NiExportFilterItem pExportFilterItem);
}
