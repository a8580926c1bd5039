/*
 * Der Textkonfigurator: hält die Variablen (Variablen-Container), aus deren Feldern ein Text
 * zusammengesetzt wird, und die Bestandteile (Attribute) der Textvorlage. Er speichert und lädt
 * die Bestandteile als Attribut-XML und setzt den Text aus ihnen zusammen. Eine angeschlossene
 * NcTextKonfiguratorView folgt ihm über seine Ereignisse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
	/// <summary>
	/// Konfiguration eines Textes aus festen Texten und Feldern von TOs.
	/// </summary>
	public class NcTextKonfigurator
	{
		#region Ereignisse

		/// <summary>
		/// Eine Variable wurde hinzugefügt.
		/// </summary>
		public event Action<NcVariablenContainer> VariablenHinzugefuegtEvent;

		/// <summary>
		/// Die Bestandteile wurden geladen.
		/// </summary>
		public event Action KonfigurationGeladenEvent;

		/// <summary>
		/// Die Bestandteile werden gleich gespeichert (die View überträgt ihren Text in sie).
		/// </summary>
		public event Action KonfigurationSpeichernEvent;

		/// <summary>
		/// MehrzeiligeTexteErlauben wurde geändert.
		/// </summary>
		public event Action MehrzeiligeTexteErlaubenEvent;

		#endregion

		#region Felder

		private readonly List<NcVariablenContainer> mVariablen = new List<NcVariablenContainer>();
		private List<NcAttribut> mAttribute = new List<NcAttribut>();
		private bool mMehrzeiligeTexteErlauben;

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Die Variablen, deren Felder eingefügt werden können.
		/// </summary>
		public IEnumerable<NcVariablenContainer> Variablen
		{
			get { return mVariablen; }
		}

		/// <summary>
		/// Die Bestandteile der Textvorlage in ihrer Reihenfolge.
		/// </summary>
		internal List<NcAttribut> Attribute
		{
			get { return mAttribute; }
		}

		/// <summary>
		/// Gibt an, ob der Text mehrzeilig sein darf.
		/// </summary>
		public bool MehrzeiligeTexteErlauben
		{
			get { return mMehrzeiligeTexteErlauben; }
			set
			{
				mMehrzeiligeTexteErlauben = value;
				if (MehrzeiligeTexteErlaubenEvent != null)
					MehrzeiligeTexteErlaubenEvent();
			}
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Fügt eine Variable hinzu.
		/// </summary>
		public void VariableHinzufuegen(NcVariablenContainer pVariablenContainer)
		{
			mVariablen.Add(pVariablenContainer);
			if (VariablenHinzugefuegtEvent != null)
				VariablenHinzugefuegtEvent(pVariablenContainer);
		}

		/// <summary>
		/// Entfernt alle Bestandteile.
		/// </summary>
		public void AlleAttributeLoeschen()
		{
			mAttribute.Clear();
		}

		/// <summary>
		/// Fügt einen Bestandteil an der Stelle pIndex ein.
		/// </summary>
		internal void AttributEinfuegen(NcAttribut pAttribut, int pIndex)
		{
			mAttribute.Insert(pIndex, pAttribut);
		}

		/// <summary>
		/// Speichert die Bestandteile als Element Textkonfiguration mit je einem Attribut-Element.
		/// </summary>
		public XmlElement XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
		{
			if (KonfigurationSpeichernEvent != null)
				KonfigurationSpeichernEvent();
			return AttributeSpeichern(mAttribute, pXMLDocument);
		}

		/// <summary>
		/// Lädt die Bestandteile aus den Attribut-Elementen unter pKonfiguration.
		/// </summary>
		public void XMLKonfigurationLaden(XmlNode pKonfiguration)
		{
			AttributeLaden(AttributeAuslesen(pKonfiguration));
		}

		/// <summary>
		/// Übernimmt eine Kopie der Bestandteile und meldet sie als geladen.
		/// </summary>
		internal void AttributeLaden(IEnumerable<NcAttribut> pAttribute)
		{
			mAttribute = new List<NcAttribut>(pAttribute);
			if (KonfigurationGeladenEvent != null)
				KonfigurationGeladenEvent();
		}

		/// <summary>
		/// Setzt den Text aus den Bestandteilen zusammen, mit den Werten der TOs in pTOs.
		/// </summary>
		public string TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, bool pZahlenMitZweiNachkommastellenFormatieren)
		{
			return string.Concat(mAttribute.Select(a => a.TextZusammensetzen(pTOs, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren)));
		}

		/// <summary>
		/// Schreibt Bestandteile als Element Textkonfiguration (auch für die Textkette).
		/// </summary>
		internal static XmlElement AttributeSpeichern(IEnumerable<NcAttribut> pAttribute, XmlDocument pXMLDocument)
		{
			XmlElement lKonfiguration = pXMLDocument.CreateElement("Textkonfiguration");
			foreach (NcAttribut lAttribut in pAttribute)
				lKonfiguration.AppendChild(lAttribut.XMLKonfigurationSpeichern(pXMLDocument));
			return lKonfiguration;
		}

		/// <summary>
		/// Liest die Attribut-Elemente unter pKonfiguration; unbekannte Typen entfallen.
		/// </summary>
		internal static List<NcAttribut> AttributeAuslesen(XmlNode pKonfiguration)
		{
			return pKonfiguration.SelectNodes("Attribut").OfType<XmlNode>().Select(NcAttribut.XMLKonfigurationAuslesen).Where(a => a != null).ToList();
		}

		#endregion
	}
}
