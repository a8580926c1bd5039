/*
 * Base for import models tied to one process. It keeps the process, the import filter and the
 * export filter, and gives subclasses a progress event and two hooks that run before and after the
 * import action. Subclasses fill a TkProp through TkPropErstellen and report progress through
 * FortschrittMelden.
 */
#region Using-Direktiven

using GalmeVio.Filter;
using GalmeVio.Interface;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

#endregion Using-Direktiven

namespace GalmeVio.Framework.Filter.Import
{
    public abstract class NcImportFilterModel
    {
        #region Member-Variablen

        /// <summary>
        /// Internal, so only code in this assembly can subscribe. Subclasses raise it through
        /// FortschrittMelden.
        /// </summary>
        internal event GalmeVio.Filter.Import.NdFortschrittsMeldung FortschrittsMeldungEvent;

        #endregion Member-Variablen

        #region Properties

        /// <summary>
        /// Vorgang zu welchem dieses Model gehört.
        /// </summary>
        public NiVorgang Vorgang { get; private set; }

        public NiInterfaceItem ExportInterfaceItem { get { return Vorgang.ExportInterfaceItem; } }

        public NiInterfaceItem ImportInterfaceItem { get { return Vorgang.ImportInterfaceItem; } }

        /// <summary>
        /// Export-Filter der zu der Export-Schnittstelle gehört.
        /// Wenn keiner vorhanden ist, null.
        /// </summary>
        public NiFilterItem ExportFilter { get; private set; }

        /// <summary>
        /// Import-Filter der zu der Import-Schnittstelle gehört.
        /// Wenn keiner vorhanden ist, null.
        /// </summary>
        public NiFilterItem ImportFilter { get; private set; }

        /// <summary>
        /// Gibt an, ob der Import automatisch gestartet wird.
        /// </summary>
        public bool Automatisiert
        {
            get
            {
                // Taken from the export filter, not the import filter. Without an export filter
                // the import is never automatic.
                return ExportFilter != null ? ExportFilter.Automatisiert : false;
            }
        }

        #endregion Properties

        #region Konstruktoren und Destruktoren

        // Entwickeln hier einen eher schwachen Konstruktor, um flexibel
        // fehlende Export- bzw Import-Filter verwenden zu können.
        public NcImportFilterModel(NiVorgang pVorgang, NiFilterItem pImportFilter, NiFilterItem pExportFilter)
        {
            // Both filters may be null, so members that read them must check first, as
            // Automatisiert does.
            Vorgang = pVorgang;
            ExportFilter = pExportFilter;
            ImportFilter = pImportFilter;
        }

        #endregion Konstruktoren und Destruktoren

        #region Funktionen

        public abstract void TkPropErstellen(ref Filter.TKProp.NiTkProp pTkProp);
        
        /// <summary>
        /// Does nothing when no handler is attached, so subclasses may report progress without
        /// checking for listeners.
        /// </summary>
        protected void FortschrittMelden(string pMeldung)
        {
            if (FortschrittsMeldungEvent != null)
            {
                FortschrittsMeldungEvent(pMeldung);
            }
        }
        
        /// <summary>
        /// Wird vor dem Ausführen der eigentlichen Import-Aktion ausgeführt.
        /// </summary>
        public virtual void AktionStarten() { }

        /// <summary>
        /// Wird nach dem Ausführen der eigentlichen Import-Aktion ausgeführt.
        /// </summary>
        public virtual void AktionBeenden() { }
        
        #endregion Funktionen
    }
}
