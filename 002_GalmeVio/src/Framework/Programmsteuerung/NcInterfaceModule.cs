/*
 * Die Interface-Module des Programms: die Einstellung Module nennt ihre Dateien (Assemblies),
 * relativ zum Programmordner oder absolut. Laden lädt beim Start jede und erzeugt je öffentlicher
 * Klasse, die NiInterface umsetzt, eine Instanz; deren Konstruktor fügt die InterfaceItems des
 * Moduls zu NcEnvironment.InterfaceItems hinzu und legt seine FilterItemGroups an. Ein Modul, das
 * nicht geladen werden kann, wird geloggt und übergangen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Interface;

namespace GalmeVio.Framework.Programmsteuerung
{
    /// <summary>
    /// Lädt die Interface-Module, die die Einstellungen nennen.
    /// </summary>
    public class NcInterfaceModule : NcEinstellungen
    {
        #region Eigenschaften
        /// <summary>
        /// Die Dateien der Interface-Module.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public List<String> Module
        {
            get { return this.EigenschaftLaden<List<String>>(new List<String>(), () => Module); }
            set { this.EigenschaftGeandert(() => Module, value); }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Lädt die Module und erzeugt ihre Schnittstellen (NiInterface).
        /// </summary>
        public void Laden()
        {
            foreach (String lModul in Module)
            {
                try
                {
                    Assembly lAssembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lModul));
                    foreach (Type lTyp in lAssembly.GetExportedTypes())
                    {
                        if (typeof(NiInterface).IsAssignableFrom(lTyp) && !lTyp.IsAbstract)
                            Activator.CreateInstance(lTyp);
                    }
                }
                catch (Exception lException)
                {
                    NcEnvironment.Log.Error(lException, false, "Das Interface-Modul {0} konnte nicht geladen werden: {1}", lModul, lException.GetBaseException().Message);
                }
            }
        }
        #endregion
    }
}
