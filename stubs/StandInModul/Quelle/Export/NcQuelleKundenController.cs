/*
 * Stand-in: der Export-Controller für den Kundenexport des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Filter.Kunden.Export;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für den Kundenexport des Quellsystems.
    /// </summary>
    public class NcQuelleKundenController : NcExportFilterKundenController
    {
        public NcQuelleKundenController(NiVorgang pVorgang, Boolean pAutomatisiert)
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
                View = new NcExportFilterKundenView((NcQuelleKundenModel)Model);
            }
            base.Initialisierung();
        }
    }
}
