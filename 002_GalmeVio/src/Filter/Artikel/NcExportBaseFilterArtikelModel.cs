/*
 * Base model for article export screens: derived classes implement ArtikelAbrufen to fetch
 * articles for the given filter values and then call ArtikelAbgerufen with the result, which
 * raises ArtikelAbgerufenEvent for every subscriber. The event keeps its handlers in a private
 * delegate field that is updated without a lock, so subscriptions from different threads are not
 * lost. The event can only be raised through the protected ArtikelAbgerufen, which does nothing
 * when there are no subscribers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter;

namespace GalmeVio.Filter.Artikel
{
    /// <summary>
    /// Because the class is abstract, only derived models can be created; the constructor just
    /// passes the process, export filter, import filter and automation flag on to
    /// NcExportFilterModel.
    /// </summary>
    public abstract class NcExportBaseFilterArtikelModel : NcExportFilterModel
    {
        #region Delegates

        /// <summary>
        /// Delegatedefinition für das Abrufen der Artikel
        /// </summary>
        /// <param name="pArtikelTos">Abgerufenen Artikel</param>
        public delegate void NdArtikelAbgerufen(List<NiToArtikel> pArtikelTos);

        #endregion

        #region Felder

        /// <summary>
        /// <see cref="NdArtikelAbgerufen"/>
        /// </summary>
        private NdArtikelAbgerufen artikelAbgerufenHandler;

        #endregion

        #region Ereignisse

        #region ArtikelAbgerufenEvent

        /// <summary>
        /// Ereignis wird ausgelöst wenn die Artikel abgerufen worden sind.
        /// </summary>
        public event NdArtikelAbgerufen ArtikelAbgerufenEvent
        {
            // Retry loop: read the handler list, combine the new handler into a new list, and
            // store it only if the field is unchanged since the read; otherwise CompareExchange
            // returns the newer list and the loop combines onto that.
            add
            {
                NcExportBaseFilterArtikelModel.NdArtikelAbgerufen lAktuellerHandler = this.artikelAbgerufenHandler;
                NcExportBaseFilterArtikelModel.NdArtikelAbgerufen lHandler;
                do
                {
                    lHandler = lAktuellerHandler;
                    NcExportBaseFilterArtikelModel.NdArtikelAbgerufen lManipulierterHandler = (NcExportBaseFilterArtikelModel.NdArtikelAbgerufen)Delegate.Combine(lHandler, value);
                    lAktuellerHandler = Interlocked.CompareExchange<NcExportBaseFilterArtikelModel.NdArtikelAbgerufen>(ref this.artikelAbgerufenHandler, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
            // Same loop with Delegate.Remove; removing the last handler leaves the field null,
            // which ArtikelAbgerufen treats as having no subscribers.
            remove
            {
                NcExportBaseFilterArtikelModel.NdArtikelAbgerufen lAktuellerHandler = this.artikelAbgerufenHandler;
                NcExportBaseFilterArtikelModel.NdArtikelAbgerufen lHandler;
                do
                {
                    lHandler = lAktuellerHandler;
                    NcExportBaseFilterArtikelModel.NdArtikelAbgerufen lManipulierterHandler = (NcExportBaseFilterArtikelModel.NdArtikelAbgerufen)Delegate.Remove(lHandler, value);
                    lAktuellerHandler = Interlocked.CompareExchange<NcExportBaseFilterArtikelModel.NdArtikelAbgerufen>(ref this.artikelAbgerufenHandler, lManipulierterHandler, lHandler);
                }
                while (lAktuellerHandler != lHandler);
            }
        }

        #endregion

        #endregion

        #region Methoden

        #region public NcExportBaseFilterArtikelModel(NiVorgang pVorgang, GalmeVio.Filter.NiFilterItem pExportFilter, GalmeVio.Filter.NiFilterItem pImportFilter, bool pAutomatisiert)

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcExportBaseFilterArtikelModel"/>-Klasse.
        /// </summary>
        /// <param name="pVorgang"><inheritdoc/></param>
        /// <param name="pExportFilter"><inheritdoc/></param>
        /// <param name="pImportFilter"><inheritdoc/></param>
        /// <param name="pAutomatisiert"><inheritdoc/></param>
        public NcExportBaseFilterArtikelModel(NiVorgang pVorgang, GalmeVio.Filter.NiFilterItem pExportFilter, GalmeVio.Filter.NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
        #endregion

        #region public abstract void ArtikelAbrufen(IDictionary<string, string> pFilterwerte)

        /// <summary>
        /// Methode zum Abrufen von Artikel.
        /// </summary>
        /// <param name="pFilterwerte">
        /// Die Filterwerte, nach denen die Artikel abgefragt werden.
        /// </param>
        public abstract void ArtikelAbrufen(IDictionary<string, string> pFilterwerte);

        /// <summary>
        /// Methodenablauf nach dem Abrufen der Artikel vom EShop
        /// </summary>
        /// <param name="pArtikelTos">
        /// Abgerufene Artikeldaten in <see cref="List{NiToArtikel}"/>
        /// </param>
        protected void ArtikelAbgerufen(List<NiToArtikel> pArtikelTos)
        {
            // With no subscriber the fetched articles are dropped without an exception, unlike the
            // customer view's raise calls, which have no such check. The handler is read once, so
            // an unsubscribe on another thread cannot empty it between check and call.
            NdArtikelAbgerufen lHandler = this.artikelAbgerufenHandler;
            if (lHandler == null)
                return;

            // Handlers run one after another on the thread that called ArtikelAbgerufen; if that
            // is not the UI thread, a subscribing view must move its control updates to the UI
            // thread itself, as SetGridSource does in the customer view.
            lHandler(pArtikelTos);
        }

        #endregion

        #endregion
    }
}
