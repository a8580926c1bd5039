/*
 * Row object for one automated run, shown in a grid through the attributed Aktiviert, Name and
 * Status properties. It also holds the run's schedule list, the Vorgang it belongs to and a
 * controller reference. Name reads Vorgang.Bezeichnung, so Vorgang has to be set before Name is
 * read or displayed. The constructor marks the three shown members Required in Tk.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Enumerations;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Export;

namespace GalmeVio.Framework.Filter.Automatisierung
{
  /// <summary>
  /// TO das alle Vorgänge verwalten kann.
  /// </summary>
  internal class NcToAutomatischerVorgang : NcTo
  {
    #region Felder
    /// <summary>
    /// A new run starts inactive with status Beendet.
    /// </summary>
    bool mAktiviert = false;
    NeAutomatisierungsStatus mStatus = NeAutomatisierungsStatus.Beendet;
    /// <summary>
    /// Starts as an empty list so a new object never has null schedules; the setter accepts any
    /// list, null included.
    /// </summary>
    List<NcZeitplan> mZeitplaene = new List<NcZeitplan>();

    /// <summary>
    /// Aktiviert
    /// </summary>
    [NaFeldInformation(29, typeof(Texte))]
    public bool Aktiviert
    {
      get { return mAktiviert; }
      set { mAktiviert = value; }
    }

    /// <summary>
    /// Name des Prozesses
    /// </summary>
    [NaFeldInformation(30, typeof(Texte))]
    public string Name
    {
      // Read-only and derived: with no Vorgang set, this throws a NullReferenceException.
      get { return Vorgang.Bezeichnung; }
    }

    /// <summary>
    /// Status
    /// </summary>
    [NaFeldInformation(31, typeof(Texte))]
    public NeAutomatisierungsStatus Status
    {
      get { return mStatus; }
      set { mStatus = value; }
    }

    /// <summary>
    /// Zeitplaene
    /// </summary>
    public List<NcZeitplan> Zeitplaene
    {
      // Hands out the stored list itself, so callers that add to it change this object's
      // schedules.
      get { return mZeitplaene; }
      set { mZeitplaene = value; }
    }

    /// <summary>
    /// Der zugehoerige Vorgang
    /// </summary>
    public NiVorgang Vorgang { get; set; }

    /// <summary>
    /// Der Controller
    /// </summary>
    public NcExportFilterController ExportFilterController { get; set; }
    #endregion

    /// <summary>
    /// Die zugehörige TK
    /// </summary>
    public NcTkAutomatischerVorgang Tk { get; set; }

    /// <summary>
    /// Der Konstruktor mit dem Typ des Anbieters
    /// </summary>
    public NcToAutomatischerVorgang()
    {
      // Alle Member auf Required setzen
      Tk = new NcTkAutomatischerVorgang
      {
        Name = NeToMemberStatus.Required,
        Aktiviert = NeToMemberStatus.Required,
        Status = NeToMemberStatus.Required
      };
    }
  }
}
