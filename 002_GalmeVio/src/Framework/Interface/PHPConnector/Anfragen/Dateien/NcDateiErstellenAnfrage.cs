/*
 * Schreibt die Datei Pfad mit dem Inhalt (Base64-kodiert in &lt;Inhalt&gt;); eine vorhandene
 * Datei wird überschrieben.
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Erstellen einer Datei.
    /// </summary>
    internal class NcDateiErstellenAnfrage : NcPfadAnfrage
    {
        public byte[] Inhalt { get; set; }

        internal NcDateiErstellenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.DateiErstellen)
        {
        }

        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = base.GetAnfrageXML(pXMLDokument);
            NcXMLHelper.CDATAXmlNodeErzeugen("Inhalt", Convert.ToBase64String(Inhalt ?? new byte[0]), pXMLDokument, lKnoten);
            return lKnoten;
        }
    }
}
