/*
 * Stand-in: der Export-Controller für den Buchungsexport des Quellsystems; er legt sein Model und (manuell)
 * seine Ansicht an.
 */
using System;
using GalmeVio.Framework.Filter.Export.Buchungen;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Quelle.Export
{
    /// <summary>
    /// Export-Controller für den Buchungsexport des Quellsystems.
    /// </summary>
    public class NcQuelleBuchungenController : NcExportFilterBuchungenController
    {
        public NcQuelleBuchungenController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        public override String FilterSystem
        {
            get { return Vorgang.ExportInterfaceItem.Name; }
        }

        public override void Initialisierung()
        {
            Model = new NcQuelleBuchungenModel(Vorgang, this, ImportFilterItem, Automatisiert);
            if (!Automatisiert)
            {
                View = new NcExportFilterBuchungsZuordnungView((NcQuelleBuchungenModel)Model);
            }
            base.Initialisierung();
        }
    }
}
