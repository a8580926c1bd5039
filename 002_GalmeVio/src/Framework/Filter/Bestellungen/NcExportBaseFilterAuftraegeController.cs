/*
 * Basis der Controller für den Auftragsexport und das Auftragsupdate: verbindet die Auftragsansicht
 * (Abrufen und Übertragen) oder im automatisierten Ablauf das Model (abgerufene Aufträge werden
 * übertragen) mit Abrufen und Uebertragen. Die Unterklassen übergeben die Aufträge ihrem
 * Importfilter; ein Modul setzt Model und Ansicht und gibt FilterSystem an.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Controller für den Auftragsexport und das Auftragsupdate.
    /// </summary>
    public abstract class NcExportBaseFilterAuftraegeController : NcExportFilterUebertragungsController<NiToBestellung>
    {
        #region Methoden

        public NcExportBaseFilterAuftraegeController(NiVorgang pVorgang, Boolean pAutomatisiert)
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
                ((NcExportBaseFilterAuftraegeView)View).AuftraegeAbrufenEvent += Abrufen;
                ((NcExportBaseFilterAuftraegeView)View).AuftraegeUebertragenEvent += Uebertragen;
            }
            else
            {
                ((NcExportBaseFilterAuftraegeModel)Model).AuftraegeAbgerufenEvent += Uebertragen;
            }
        }

        protected override void ModelAbrufen(Dictionary<String, String> pFilterwerte)
        {
            ((NcExportBaseFilterAuftraegeModel)Model).AuftraegeAbrufen(pFilterwerte);
        }

        #endregion
    }
}
