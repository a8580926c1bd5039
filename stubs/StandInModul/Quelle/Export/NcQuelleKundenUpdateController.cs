/*
 * Stand-in: der Export-Controller für das Kundenupdate des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Filter.Kunden.ExportUpdate;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für das Kundenupdate des Quellsystems.
    /// </summary>
    public class NcQuelleKundenUpdateController : NcExportUpdateFilterKundenController
    {
        public NcQuelleKundenUpdateController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        public override String FilterSystem
        {
            get { return Vorgang.ExportInterfaceItem.Name; }
        }

        public override void Initialisierung()
        {
            Model = new NcQuelleKundenModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert)
            {
                View = new NcExportUpdateFilterKundenView((NcQuelleKundenModel)Model);
            }
            base.Initialisierung();
        }
    }
}
