/*
 * Ein Vorgang: ein Übertragungsauftrag von einem Export-InterfaceItem zu einem Import-InterfaceItem,
 * mit Bezeichnung, ID und Art. Ändert sich die Bezeichnung, meldet er es.
 */
using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Interface;

namespace GalmeVio.Framework.General.Vorgaenge
{
    /// <summary>
    /// Meldet die geänderte Bezeichnung eines Vorgangs.
    /// </summary>
    public delegate void NdBezeichnungGeandert(NiVorgang pVorgang);

    /// <summary>
    /// Ein Vorgang.
    /// </summary>
    public interface NiVorgang
    {
        /// <summary>
        /// Wird ausgelöst, wenn sich die Bezeichnung geändert hat.
        /// </summary>
        event NdBezeichnungGeandert BezeichnungGeandertEvent;

        String Bezeichnung { get; set; }

        Int64 VorgangsID { get; }

        NeVorgangsArten VorgangsArt { get; }

        NiInterfaceItem ExportInterfaceItem { get; }

        NiInterfaceItem ImportInterfaceItem { get; }
    }
}
