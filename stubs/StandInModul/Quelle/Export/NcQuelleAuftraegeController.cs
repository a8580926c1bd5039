/*
 * Stand-in: der Export-Controller für den Auftragsexport des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Framework.Filter.Bestellungen.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für den Auftragsexport des Quellsystems.
    /// </summary>
    public class NcQuelleAuftraegeController : NcExportFilterAuftraegeController
    {
        public NcQuelleAuftraegeController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        public override String FilterSystem
        {
            get { return Vorgang.ExportInterfaceItem.Name; }
        }

        public override void Initialisierung()
        {
            Model = new NcQuelleAuftraegeModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert)
            {
                View = new NcExportFilterAuftraegeView((NcQuelleAuftraegeModel)Model);
            }
            base.Initialisierung();
        }
    }
}
