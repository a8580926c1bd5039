/*
 * Die Basis der Dateianfragen, die eine Datei oder einen Ordner verschieben oder kopieren
 * (&lt;Quelle&gt;, &lt;Ziel&gt;).
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Dateianfrage von einer Quelle zu einem Ziel.
    /// </summary>
    internal abstract class NcQuelleZielAnfrage : NcDateiAnfrage
    {
        public String Quelle { get; set; }

        public String Ziel { get; set; }

        protected NcQuelleZielAnfrage(String pID, NeDateiAnfrageTyp pDateiTyp)
            : base(pID, NePHPConnectorAnfrageTypen.Datei, pDateiTyp)
        {
        }

        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = base.GetAnfrageXML(pXMLDokument);
            NcXMLHelper.CDATAXmlNodeErzeugen("Quelle", Quelle ?? String.Empty, pXMLDokument, lKnoten);
            NcXMLHelper.CDATAXmlNodeErzeugen("Ziel", Ziel ?? String.Empty, pXMLDokument, lKnoten);
            return lKnoten;
        }
    }
}
