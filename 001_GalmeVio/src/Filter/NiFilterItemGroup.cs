using System;
using System.Collections.Generic;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.GUI.WizardNeu;

namespace GalmeVio.Filter
{
    /// <summary>
    /// Ein Objekt das mehrere Filter-Items verwaltet und dazu standardisierte Informationen zur Verfügung stellt.
    /// </summary>
    public interface NiFilterItemGroup
    {
        /// <summary>
        /// Gibt das Export-Interface-Item das derzeit verwendet wird zurück.
        /// </summary>
        NiInterfaceItem ExportInterfaceItem { get; }

        /// <summary>
        /// Gibt die allgemeinen Einstellungen zu den Filter-Items zurück in denen das Verhalten aller Filter-Items in der Gruppe beeinflusst werden.
        /// </summary>
        Dictionary<String, NdItemEinstellungErzeugen> AllgemeineEinstellungen { get; }

        /// <summary>
        /// Gibt all die für diese Entität verfügbaren Export-Filter wieder. Der Key im Dictionary ist der Filtername und die Value ist der eigentliche Filtertyp.
        /// </summary>
        Dictionary<String, NiExportFilter> VerfuegbareExportFilter { get; }

        /// <summary>
        /// Gibt die Aktiven Vorgänge zurück. Der Key ist die ID des Wizards welchem der Vorgang zugeordnet ist.
        /// (Vorgänge sind abgeschlossen wenn der Wizard geschlossen, abgebrochen oder verworfen wird).
        /// </summary>
        Dictionary<long, NiExportFilterItem> AktiveVorgaenge { get; }

        /// <summary>
        /// Gibt den Wizard im welchem die sogenannten Socket's für diese Entität verwaltet werden.
        /// </summary>
        NiWizard Wizard { get; }

        /// <summary>
        /// Erzeugt ein Export-Filter-Item und lässt die in den Properties angegebenen Business-Objekte durch den Export-Filter transformieren.
        /// </summary>
        /// <param name="pVorgang"></param>
        void ExportFilterItemErstellen(NiVorgang pVorgang);

        /// <summary>
        /// Wenn der Export-Filter seine Informationen für den Export bereitgestellt hat, dann entfernt dies diesen aus der Liste der Instanzen der Export-Filter items.
        /// </summary>
        /// <param name="pExportFilterItem"></param>
        void ExportFilterItemEntfernen(NiExportFilterItem pExportFilterItem);
    }
}
