/*
 * Stand-in: der Export-Controller für das Artikelupdate des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Filter.Artikel.ExportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für das Artikelupdate des Quellsystems.
    /// </summary>
    public class NcQuelleArtikelUpdateController : NcExportUpdateFilterArtikelController
    {
        public NcQuelleArtikelUpdateController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        public override String FilterSystem
        {
            get { return Vorgang.ExportInterfaceItem.Name; }
        }

        public override void Initialisierung()
        {
            Model = new NcQuelleArtikelUpdateModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert)
            {
                View = new NcExportUpdateFilterArtikelView((NcQuelleArtikelUpdateModel)Model);
            }
            base.Initialisierung();
        }
    }
}
