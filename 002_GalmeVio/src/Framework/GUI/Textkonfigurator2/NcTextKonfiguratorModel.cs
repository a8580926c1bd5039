/*
 * Das Modell des Textkonfigurators 2: ein Textkonfigurator mit den geladenen Variablen (Tks) und
 * die zuletzt geladene oder erstellte Textkette, als Objekt und serialisiert.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.GUI.Textkonfigurator;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
	/// <summary>
	/// Modell des Textkonfigurators 2.
	/// </summary>
	public class NcTextKonfiguratorModel
	{
		#region Eigenschaften

		/// <summary>
		/// Der Textkonfigurator, den die View bearbeitet.
		/// </summary>
		public NcTextKonfigurator TextKonfigurator { get; private set; }

		/// <summary>
		/// Die aktuelle Textkette.
		/// </summary>
		public NcTextKette TextKette { get; private set; }

		/// <summary>
		/// Die aktuelle Textkette serialisiert.
		/// </summary>
		public String TextKetteSerialisiert
		{
			get { return TextKette.Serialisieren(); }
		}

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Erstellt das Modell mit einer leeren Textkette.
		/// </summary>
		public NcTextKonfiguratorModel()
		{
			TextKonfigurator = new NcTextKonfigurator();
			TextKette = new NcTextKette(new List<NcAttribut>(), 0);
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Bietet die Felder der Tks als Variablen an.
		/// </summary>
		public void LadeVariablen(List<NiTk> pVarListe)
		{
			foreach (NiTk lTk in pVarListe)
				TextKonfigurator.VariableHinzufuegen(new NcVariablenContainer(lTk, null, null));
		}

		/// <summary>
		/// Lädt eine serialisierte Textkette; ohne Text bleibt die leere Kette.
		/// </summary>
		public void LadeTextKette(String pTextKette)
		{
			if (String.IsNullOrEmpty(pTextKette))
				return;

			XmlDocument lDokument = new XmlDocument();
			lDokument.LoadXml(pTextKette);
			TextKette = new NcTextKette(NcTextKonfigurator.AttributeAuslesen(lDokument.DocumentElement), Int32.Parse(lDokument.DocumentElement.GetAttribute("MaximaleLaenge")));
			TextKonfigurator.AttributeLaden(TextKette.Attribute);
		}

		/// <summary>
		/// Übernimmt die von der View erstellte Textkette.
		/// </summary>
		public void ErstelleTextKette(NcTextKette pTextKette)
		{
			TextKette = pTextKette;
		}

		#endregion
	}
}
