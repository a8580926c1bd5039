/*
 * Stand-in: der Export-Controller für den Artikelexport des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für den Artikelexport des Quellsystems.
    /// </summary>
    public class NcQuelleArtikelController : NcExportFilterArtikelController
    {
        public NcQuelleArtikelController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        public override String FilterSystem
        {
            get { return Vorgang.ExportInterfaceItem.Name; }
        }

        public override void Initialisierung()
        {
            Model = new NcQuelleArtikelModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert)
            {
                View = new NcExportFilterArtikelView((NcQuelleArtikelModel)Model);
            }
            base.Initialisierung();
        }
    }
}
