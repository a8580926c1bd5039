/*
 * Erzeugt das Exportfilter-Item eines Exportfilters für einen Vorgang, manuell oder automatisiert.
 */
using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Export
{
    /// <summary>
    /// Erzeugt ein neues Exportfilter-Item.
    /// </summary>
    public delegate NiExportFilterItem NdNeuenExportFilterErstellen(NiVorgang pVorgang, Boolean pAutomatisiert);
}
