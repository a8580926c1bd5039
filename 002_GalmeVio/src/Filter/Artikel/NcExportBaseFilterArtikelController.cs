/*
 * Basis der Controller für den Artikelexport und das Artikelupdate: verbindet die Artikelansicht
 * (Abrufen und Übertragen) oder im automatisierten Ablauf das Model (abgerufene Artikel werden
 * übertragen) mit Abrufen und Uebertragen. Die Unterklassen übergeben die Artikel ihrem
 * Importfilter; ein Modul setzt Model und Ansicht und gibt FilterSystem an.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel
{
    /// <summary>
    /// Controller für den Artikelexport und das Artikelupdate.
    /// </summary>
    public abstract class NcExportBaseFilterArtikelController : NcExportFilterUebertragungsController<NiToArtikel>
    {
        #region Methoden

        public NcExportBaseFilterArtikelController(NiVorgang pVorgang, Boolean pAutomatisiert)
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
                ((NcExportBaseFilterArtikelView)View).ArtikelAbrufenEvent += Abrufen;
                ((NcExportBaseFilterArtikelView)View).ArtikelUebertragenEvent += Uebertragen;
            }
            else
            {
                ((NcExportBaseFilterArtikelModel)Model).ArtikelAbgerufenEvent += Uebertragen;
            }
        }

        protected override void ModelAbrufen(Dictionary<String, String> pFilterwerte)
        {
            ((NcExportBaseFilterArtikelModel)Model).ArtikelAbrufen(pFilterwerte);
        }

        #endregion
    }
}
