/*
 * Ein Vorgang (NiVorgang), wie er in den Einstellungen steht: ID, Bezeichnung, Art und die beiden
 * Seiten als Adresse "Interface*Gruppe*Item". Die InterfaceItems der Seiten setzt die Suche in
 * NcVorgaenge, wenn sie den Vorgang zu zwei vorhandenen Items findet.
 */
using System;
using System.Runtime.Serialization;
using GalmeVio.Common.Enumerations;
using GalmeVio.Interface;

namespace GalmeVio.Framework.General.Vorgaenge
{
    /// <summary>
    /// Ein Vorgang von einem Export-InterfaceItem zu einem Import-InterfaceItem.
    /// </summary>
    [DataContract(Namespace = "")]
    public class NcVorgang : NiVorgang
    {
        #region Felder
        private String mBezeichnung;
        #endregion

        #region Ereignisse
        public event NdBezeichnungGeandert BezeichnungGeandertEvent;
        #endregion

        #region Eigenschaften
        [DataMember(Order = 1)]
        public Int64 VorgangsID { get; set; }

        [DataMember(Order = 2)]
        public String Bezeichnung
        {
            get { return mBezeichnung; }
            set
            {
                mBezeichnung = value;
                if (BezeichnungGeandertEvent != null)
                    BezeichnungGeandertEvent(this);
            }
        }

        [DataMember(Order = 3)]
        public NeVorgangsArten VorgangsArt { get; set; }

        /// <summary>
        /// Die Exportseite als "Interface*Gruppe*Item".
        /// </summary>
        [DataMember(Order = 4)]
        public String Export { get; set; }

        /// <summary>
        /// Die Importseite als "Interface*Gruppe*Item".
        /// </summary>
        [DataMember(Order = 5)]
        public String Import { get; set; }

        public NiInterfaceItem ExportInterfaceItem { get; internal set; }

        public NiInterfaceItem ImportInterfaceItem { get; internal set; }
        #endregion
    }
}
