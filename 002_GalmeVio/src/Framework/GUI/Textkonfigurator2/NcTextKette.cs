/*
 * Die Textkette des Textkonfigurators 2: die Bestandteile (feste Texte und Felder von TOs) in ihrer
 * Reihenfolge und die Matchcode-Einstellung MaximaleLaenge. Serialisiert ist sie das Element
 * Textkonfiguration mit den Attribut-Elementen, das NcTextKonfiguratorModel.LadeTextKette liest.
 */
using System.Collections.Generic;
using System.Xml;
using GalmeVio.Framework.GUI.Textkonfigurator;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
	/// <summary>
	/// Kette der Textbestandteile.
	/// </summary>
	public class NcTextKette
	{
		#region Eigenschaften

		/// <summary>
		/// Die Bestandteile in ihrer Reihenfolge.
		/// </summary>
		internal List<NcAttribut> Attribute { get; private set; }

		/// <summary>
		/// Maximale Länge des Matchcodes (0 = unbegrenzt).
		/// </summary>
		public int MaximaleLaenge { get; private set; }

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Erstellt eine Textkette aus einer Kopie der Bestandteile.
		/// </summary>
		internal NcTextKette(IEnumerable<NcAttribut> pAttribute, int pMaximaleLaenge)
		{
			Attribute = new List<NcAttribut>(pAttribute);
			MaximaleLaenge = pMaximaleLaenge;
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Liefert die Kette als XML-Text.
		/// </summary>
		public string Serialisieren()
		{
			XmlElement lKette = NcTextKonfigurator.AttributeSpeichern(Attribute, new XmlDocument());
			lKette.SetAttribute("MaximaleLaenge", MaximaleLaenge.ToString());
			return lKette.OuterXml;
		}

		#endregion
	}
}
