/*
 * Describes one fee as plain values: name, designation, description, gross amount, net amount and
 * tax rate. NaFeldInformation gives designation through tax rate a caption and a position from 0
 * to 4, while Name carries the attribute with only false. The constructor always gives a new fee
 * its own field-status set in Tk.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Enumerations;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Filter.Bestellungen
{
  /// <summary>
  /// Datenmodel Gebühr
  /// </summary>
  public class NcToGebuehr : NcTo, NiToGebuehr
	{
		#region Felder

		/// <summary>
		/// Bezeichnung der Gebühr
		/// </summary>
		[NaFeldInformation(false)]
		public string Name { get; set; }


		/// <summary>
		/// Bezeichnung der Gebühr
		/// </summary>
		[NaFeldInformation("Bezeichnung", 0)]
		public string Bezeichnung { get; set; }

		/// <summary>
		/// Beschreibung der Gebühr
		/// </summary>
		[NaFeldInformation("Beschreibung", 1)]
		public string Beschreibung { get; set; }
		
		/// <summary>
		/// Gebühr Brutto
		/// </summary>
		[NaFeldInformation("Brutto-Gebühr", 2)]
		public double GebuehrBrutto { get; set; }


		/// <summary>
		/// Gebühr Netto
		/// </summary>
		[NaFeldInformation("Netto-Gebühr", 3)]
		public double GebuehrNetto { get; set; }

		/// <summary>
		/// Steuersatz
		/// </summary>
		[NaFeldInformation("Steuersatz", 4)]
		public double Steuersatz { get; set; }

		#endregion

		/// <summary>
		/// Status set for this fee's fields, kept apart from the values themselves.
		/// </summary>
		public NiTkGebuehr Tk { get; set; }

		public NcToGebuehr()
		{
			// A new fee never starts with a null Tk, but the setter can still replace it.
			Tk = new NcTkGebuehr();
		}
	}
}
