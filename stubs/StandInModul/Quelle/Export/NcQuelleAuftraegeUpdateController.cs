/*
 * Stand-in: der Export-Controller für das Auftragsupdate des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Framework.Filter.Bestellungen.ExportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für das Auftragsupdate des Quellsystems.
    /// </summary>
    public class NcQuelleAuftraegeUpdateController : NcExportUpdateFilterAuftraegeController
    {
        public NcQuelleAuftraegeUpdateController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        public override String FilterSystem
        {
            get { return Vorgang.ExportInterfaceItem.Name; }
        }

        public override void Initialisierung()
        {
            Model = new NcQuelleAuftraegeUpdateModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert)
            {
                View = new NcExportUpdateFilterAuftraegeView((NcQuelleAuftraegeUpdateModel)Model);
            }
            base.Initialisierung();
        }
    }
}
