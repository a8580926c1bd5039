/*
 * Local settings for one Vorgang: the IDs of its schedules and whether it is activated. Each
 * getter reads through EigenschaftLaden with a fallback value, and each setter reports the change
 * through EigenschaftGeandert. In both calls, the property lambda names which setting is meant.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using DevExpress.Xpf.Core;
using GalmeVio.Framework.Filter.Automatisierung;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Automatisierung
{
  /// <summary>
  /// Hierüber werden alle Eign.
  /// </summary>
  internal class NcPropAutomatischerVorgang : NcEinstellungen
  {
    /// <summary>
    /// Die IDs der Zeitpläne
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
    public List<string> ZeitplaeneIDs
    {
      // The empty list is the fallback passed in, so callers should get a list, not null, when no
      // IDs have been stored.
      get { return this.EigenschaftLaden<List<string>>(new List<string>(), () => ZeitplaeneIDs); }
      set { this.EigenschaftGeandert(() => ZeitplaeneIDs, value); }
    }

    /// <summary>
    /// Der Vorgang aktiviert/deaktiviert 
    /// </summary>.
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
    public bool Aktiviert
    {
      // The fallback is false, so a Vorgang with no stored setting counts as deactivated.
      get { return this.EigenschaftLaden<bool>(false, () => Aktiviert); }
      set { this.EigenschaftGeandert(() => Aktiviert, value); }
    }

    /// <summary>
    /// Der Konstruktor
    /// </summary>
    /// <param name="pVorgang">Der Vorgang</param>
    public NcPropAutomatischerVorgang(NiVorgang pVorgang)
      : base(pVorgang)
    {
    }
  }
}
