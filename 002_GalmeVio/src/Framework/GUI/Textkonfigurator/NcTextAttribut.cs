/*
 * A template element holding fixed text. When the template is saved, it writes the text as a CDATA
 * "Text" node under the base attribute node, and when the template is assembled it returns the
 * text unchanged, whatever the variables, culture or number format.
 */
using System.Collections.Generic;
using System.Xml;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using System.Globalization;


namespace GalmeVio.Framework.GUI.Textkonfigurator
{
	/// <summary>
	/// Kapselt ein Textattribute
	/// </summary>
	internal class NcTextAttribut : NcAttribut
	{
		/// <summary>
		/// Der zu wiederholende Text
		/// </summary>
		internal string Text { get; private set; }
		
		/// <summary>
		/// Erstellt ein Textattribut
		/// </summary>
		/// <param name="pText">Der zu wiedeholende Text</param>
		internal NcTextAttribut(string pText) : base(NeAttributTypen.Text)
		{
			Text = pText;
		}
		
		internal override System.Xml.XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
		{
			// The base class creates the attribute node; the text is added to it as a CDATA child.
			XmlNode xmlNodeAttr = base.XMLKonfigurationSpeichern(pXMLDocument);

			XmlNode textXml = NcXMLHelper.CDATAXmlNodeErzeugen("Text", this.Text, pXMLDocument);
			xmlNodeAttr.AppendChild(textXml);

			return xmlNodeAttr;
		}

		internal override string TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, bool pZahlenMitZweiNachkommastellenFormatieren)
		{
			// Ignores the variable containers, the culture and the formatting flag, and returns
			// null if Text is null.
			return this.Text;
		}
	}
}
