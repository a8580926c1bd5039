/*
 * Die Vorgänge des Programms (NcEnvironment.Vorgaenge), gespeichert in den Einstellungen. Die Suche
 * liefert die Vorgänge zwischen einem Export- und einem Import-InterfaceItem; fehlt die Einstellung,
 * wirft sie NexAppSettingNichtGefunden.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Interface;

namespace GalmeVio.Framework.General.Vorgaenge
{
    /// <summary>
    /// Die gespeicherten Vorgänge.
    /// </summary>
    public class NcVorgaenge : NcEinstellungen
    {
        #region Eigenschaften
        /// <summary>
        /// Alle gespeicherten Vorgänge; ohne Einstellung wird NexAppSettingNichtGefunden ausgelöst.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public List<NcVorgang> Vorgaenge
        {
            get { return this.EigenschaftLaden<List<NcVorgang>>(() => Vorgaenge); }
            set { this.EigenschaftGeandert(() => Vorgaenge, value); }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Sucht die Vorgänge vom Export- zum Import-InterfaceItem und setzt deren InterfaceItems.
        /// </summary>
        /// <param name="pVorgangsArt">Nur Vorgänge dieser Art; null für alle.</param>
        public List<NiVorgang> VorgaengeSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportGruppe, NiInterfaceItem pExportItem,
            NiInterface pImportInterface, NiInterfaceItemGroup pImportGruppe, NiInterfaceItem pImportItem, NeVorgangsArten? pVorgangsArt)
        {
            String lExport = String.Join("*", pExportInterface.InterfaceName, pExportGruppe.InterfaceItemGroupName, pExportItem.Name);
            String lImport = String.Join("*", pImportInterface.InterfaceName, pImportGruppe.InterfaceItemGroupName, pImportItem.Name);
            List<NiVorgang> lGefunden = new List<NiVorgang>();
            foreach (NcVorgang lVorgang in Vorgaenge)
            {
                if (lVorgang.Export == lExport && lVorgang.Import == lImport && (pVorgangsArt == null || lVorgang.VorgangsArt == pVorgangsArt))
                {
                    lVorgang.ExportInterfaceItem = pExportItem;
                    lVorgang.ImportInterfaceItem = pImportItem;
                    lGefunden.Add(lVorgang);
                }
            }
            return lGefunden;
        }
        #endregion
    }
}
