/*
 * Hilfen für XML-Dokumente: Knoten mit CDATA-Inhalt erzeugen und Dokumente eingerückt als Text
 * ausgeben.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// XML-Hilfsfunktionen.
    /// </summary>
    public static class NcXMLHelper
    {
        /// <summary>
        /// Erzeugt den Knoten &lt;pName&gt;&lt;![CDATA[pWert]]&gt;&lt;/pName&gt;, ohne ihn einzuhängen.
        /// </summary>
        public static XmlNode CDATAXmlNodeErzeugen(String pName, String pWert, XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = pXMLDokument.CreateElement(pName);
            lKnoten.AppendChild(pXMLDokument.CreateCDataSection(pWert));
            return lKnoten;
        }

        /// <summary>
        /// Erzeugt den Knoten &lt;pName&gt;&lt;![CDATA[pWert]]&gt;&lt;/pName&gt; unter pElternKnoten.
        /// </summary>
        public static XmlNode CDATAXmlNodeErzeugen(String pName, String pWert, XmlDocument pXMLDokument, XmlNode pElternKnoten)
        {
            return pElternKnoten.AppendChild(CDATAXmlNodeErzeugen(pName, pWert, pXMLDokument));
        }

        /// <summary>
        /// Gibt das Dokument eingerückt als Text zurück.
        /// </summary>
        public static String XMLDokumentFormatieren(XmlDocument pXMLDokument)
        {
            using (MemoryStream lStrom = new MemoryStream())
            {
                using (XmlWriter lWriter = XmlWriter.Create(lStrom, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                {
                    pXMLDokument.Save(lWriter);
                }
                return Encoding.UTF8.GetString(lStrom.ToArray());
            }
        }

        /// <summary>
        /// Gibt den XML-Text eingerückt zurück; kein gültiges XML löst eine XmlException aus.
        /// </summary>
        public static String XMLDokumentFormatieren(String pXML)
        {
            XmlDocument lDokument = new XmlDocument();
            lDokument.LoadXml(pXML);
            return XMLDokumentFormatieren(lDokument);
        }
    }
}
