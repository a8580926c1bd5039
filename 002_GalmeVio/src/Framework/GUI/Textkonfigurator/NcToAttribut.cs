/*
 * Ein Textbestandteil, der für ein Feld eines Transferobjekts steht: Typ (Name des Tk ohne NcTk),
 * Feld (Name der Eigenschaft) und Instanz. Gespeichert als Instanz, TOTyp und TOFeld unter dem
 * Attribut-Knoten; beim Zusammensetzen wird der Wert dieses Feldes aus dem Variablen-Container
 * gleichen Typs und gleicher Instanz eingesetzt, formatiert nach der Kultur.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
	/// <summary>
	/// Kapselt ein Feld eines TOs als Textbestandteil.
	/// </summary>
	internal class NcToAttribut : NcAttribut
	{
		#region Eigenschaften

		/// <summary>
		/// Der Typ des TOs (Name des Tk ohne NcTk).
		/// </summary>
		internal string ToTyp { get; private set; }

		/// <summary>
		/// Der Name des Feldes.
		/// </summary>
		internal string ToFeld { get; private set; }

		/// <summary>
		/// Die Instanz oder null.
		/// </summary>
		internal NeInstanzTypen? Instanz { get; private set; }

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Erstellt ein TO-Attribut ohne Instanz.
		/// </summary>
		internal NcToAttribut(string pToTyp, string pToFeld) : this(pToTyp, pToFeld, null)
		{
		}

		/// <summary>
		/// Erstellt ein TO-Attribut.
		/// </summary>
		internal NcToAttribut(string pToTyp, string pToFeld, NeInstanzTypen? pInstanz) : base(NeAttributTypen.TransferObjekt)
		{
			ToTyp = pToTyp;
			ToFeld = pToFeld;
			Instanz = pInstanz;
		}

		#endregion

		#region Methoden

		internal override XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
		{
			XmlNode lAttribut = base.XMLKonfigurationSpeichern(pXMLDocument);
			// Ohne Instanz bleibt Instanz leer, was der Leser als "keine Instanz" versteht.
			NcXMLHelper.CDATAXmlNodeErzeugen("Instanz", Instanz.ToString(), pXMLDocument, lAttribut);
			NcXMLHelper.CDATAXmlNodeErzeugen("TOTyp", ToTyp, pXMLDocument, lAttribut);
			NcXMLHelper.CDATAXmlNodeErzeugen("TOFeld", ToFeld, pXMLDocument, lAttribut);
			return lAttribut;
		}

		internal override string TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, bool pZahlenMitZweiNachkommastellenFormatieren)
		{
			// Ohne Container dieses Typs und dieser Instanz oder ohne dessen TO ergibt das Feld
			// einen leeren Text.
			NcVariablenContainer lContainer = pTOs.FirstOrDefault(c => c.Tk.GetType().Name.Replace("NcTk", "") == ToTyp && c.Instanz == Instanz);
			if (lContainer == null || lContainer.To == null)
				return string.Empty;

			object lWert = lContainer.To.GetType().GetProperty(ToFeld).GetValue(lContainer.To, null);
			// Nur Gleitkomma- und Dezimalwerte erhalten zwei Nachkommastellen, ganze Zahlen nicht.
			if (pZahlenMitZweiNachkommastellenFormatieren && (lWert is double || lWert is float || lWert is decimal))
				return ((IFormattable)lWert).ToString("F2", pCultureInfo);
			return Convert.ToString(lWert, pCultureInfo);
		}

		#endregion
	}
}
