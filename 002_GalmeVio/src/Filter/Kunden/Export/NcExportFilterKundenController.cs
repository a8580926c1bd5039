/*
 * Basis der Controller für den Kundenexport: verbindet die Ansicht (Abrufen und Übertragen der
 * Kunden) oder im automatisierten Ablauf das Model (abgerufene Kunden werden übertragen) mit
 * Abrufen und Uebertragen und übergibt die Kunden dem Importfilter (NiKundenImportFilter). Ein
 * Modul setzt Model und Ansicht und gibt FilterSystem an.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Kunden.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Kunden.Export
{
    /// <summary>
    /// Controller für den Kundenexport.
    /// </summary>
    public abstract class NcExportFilterKundenController : NcExportFilterUebertragungsController<NiToKunde>, NiKundenExportFilter
    {
        #region Methoden

        public NcExportFilterKundenController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        /// <summary>
        /// Wird von ImportFilterSetzen aufgerufen; Model und (manuell) Ansicht sind dann gesetzt.
        /// </summary>
        public override void Initialisierung()
        {
            if (!Automatisiert)
            {
                ((NcExportFilterKundenView)View).KundenAbrufenEvent += Abrufen;
                ((NcExportFilterKundenView)View).KundenUebertragenEvent += Uebertragen;
            }
            else
            {
                ((NcExportFilterKundenModel)Model).KundenAbgerufenEvent += Uebertragen;
            }
        }

        protected override void ModelAbrufen(Dictionary<String, String> pFilterwerte)
        {
            ((NcExportFilterKundenModel)Model).KundenAbrufen(pFilterwerte);
        }

        protected override int Importieren(List<NiToKunde> pKunden)
        {
            ((NiKundenImportFilter)ImportFilterItem).KundenImportieren(pKunden);
            return pKunden.Count;
        }

        #endregion
    }
}
