/*
 * Separates an export filter's description from the per-run item it creates. NiExportFilter is the
 * description: a name, an NeVorgangsArten value, a target type, a rights key and the
 * NdNeuenExportFilterErstellen delegate that builds items. NiExportFilterItem is one such item,
 * bound to a Vorgang and a wizard. It holds the export and import interface items and the import
 * filter item the transfer runs through.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Interface;
using System;

namespace GalmeVio.Filter.Export
{
    public interface NiExportFilter
    {
        /// <summary>
        /// Ties the filter to exactly one NeVorgangsArten value.
        /// </summary>
        NeVorgangsArten VorgangsArt { get; }

        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Filtername { get; }

        /// <summary>
        /// Der Zieldatentyp für den Filter.
        /// </summary>
        Type ZielFilterTyp { get; }

        /// <summary>
        /// Der Schlüssel für den Wink auf den Namen in der Übersetzungsdatei.
        /// </summary>
        String RechteKey { get;  }

        /// <summary>
        /// Das Delegate für die Methode zum Erzeugen eines neuen ExportFilterItem's.
        /// </summary>
        NdNeuenExportFilterErstellen ExportFilterErstellenDelegate { get; }
    }

    /// <summary>
    /// As an NiFilterItem, each item also carries its own FilterSystem, Automatisiert flag and
    /// setting factories.
    /// </summary>
    public interface NiExportFilterItem : NiFilterItem
    {
        /// <summary>
        /// Gibt das Ziel-Interface das für den Transport genutzt wird an.
        /// </summary>
        NiInterfaceItem ExportInterfaceItem { get; }

        /// <summary>
        /// Gibt das Ziel-Interface das für den Import genutzt wird an.
        /// </summary>
        NiInterfaceItem ImportInterfaceItem { get; }

        /// <summary>
        /// Gibt den für den Transport genutzten Import-Filter-Item.
        /// </summary>
        NiImportFilterItem ImportFilterItem { get; }

        /// <summary>
        /// Der Wizard in welchem die Socket-Endpunkte quelle verwaltet werden.
        /// </summary>
        NiWizard Wizard { get; }

        /// <summary>
        /// Gibt den Vorgang an welcher diesem Filter-Item zugeordnet worden ist.
        /// </summary>
        NiVorgang Vorgang { get; }
    }
}
