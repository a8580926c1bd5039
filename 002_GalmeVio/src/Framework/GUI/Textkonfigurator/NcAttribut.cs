/*
 * Serves as the abstract base for the parts of a configurable text, each tagged with an
 * NeAttributTypen. XMLKonfigurationSpeichern writes an Attribut element that holds the type as a
 * number in Typ; subclasses can add more children. The static XMLKonfigurationAuslesen reads such
 * an element back and uses that number to build an NcTextAttribut or an NcToAttribut. Subclasses
 * implement TextZusammensetzen to build the final string from variable containers and a culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Basis Klasse für alle Text-Bestandteile.
    /// </summary>
    internal abstract class NcAttribut
    {
        /// <summary>
        /// Ruft den Typ des Attributes ab.
        /// </summary>
        internal NeAttributTypen TextAttributTyp { get; private set; }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcAttribut.
        /// </summary>
        /// <param name="pAttributTyp">
        /// Der AttributTyp.
        /// </param>
        internal NcAttribut(NeAttributTypen pAttributTyp)
        {
            TextAttributTyp = pAttributTyp;
        }

        /// <summary>
        /// Virtual, so subclasses can call this and append their own children to the returned
        /// element.
        /// </summary>
        internal virtual XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            //Attribut
            XmlNode attribut = pXMLDocument.CreateElement("Attribut");

            //Typ
            XmlNode typ = pXMLDocument.CreateElement("Typ");
            // The enum is stored as its integer, so the reader depends on NeAttributTypen keeping
            // its numbers.
            typ.InnerText = Convert.ToInt32(TextAttributTyp).ToString();
            attribut.AppendChild(typ);

            return attribut;
        }

        internal static NcAttribut XMLKonfigurationAuslesen(XmlNode pXmlAttribut)
        {
            //Typ prüfen
            XmlNode type = pXmlAttribut.ChildNodes.OfType<XmlNode>().Where(n => n.Name == "Typ").FirstOrDefault();

            // An element without a Typ child yields null instead of an exception.
            if (type == null)
            {
                return null;
            }

            // Enum.Parse accepts the stored number. A number with no matching member still parses
            // and reaches the default case; non-numeric text that is no member name throws.
            NeAttributTypen attributTyp = (NeAttributTypen)Enum.Parse(typeof(NeAttributTypen), type.InnerText);
            switch (attributTyp)
            {
                case NeAttributTypen.Text:
                    // Text entries need a Text child, whose inner text becomes the attribute's
                    // content.
                    return new NcTextAttribut(pXmlAttribut["Text"].InnerText);

                case NeAttributTypen.TransferObjekt:
                    // TransferObjekt entries need Instanz, TOTyp and TOFeld children. An empty
                    // Instanz selects the constructor without an instance type.
                    if (!string.IsNullOrEmpty(pXmlAttribut["Instanz"].InnerText))
                    {
                        NeInstanzTypen? instanzTyp = (NeInstanzTypen)Enum.Parse(typeof(NeInstanzTypen), pXmlAttribut["Instanz"].InnerText);
                        return new NcToAttribut(pXmlAttribut["TOTyp"].InnerText, pXmlAttribut["TOFeld"].InnerText, instanzTyp);
                    }
                    return new NcToAttribut(pXmlAttribut["TOTyp"].InnerText, pXmlAttribut["TOFeld"].InnerText);

                default:
                    // Types without a case here give null, so callers must handle a null result.
                    return null;
            }
        }

        /// <summary>
        /// Gibt den aufgelösten String zurück.
        /// </summary>
        /// <param name="pTOs"></param>
        /// <param name="pCultureInfo"></param>
        /// <param name="pZahlenMitZweiNachkommastellenFormatieren"></param>
        /// <returns></returns>
        internal abstract string TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, bool pZahlenMitZweiNachkommastellenFormatieren);
    }
}
