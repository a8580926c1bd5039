/*
 * Stand-in: die Einstellung des Zielsystems, der Ordner seiner Datensatzdateien (ohne Einstellung
 * der Ordner Ziel/Daten neben dem Modul).
 */
using System;
using System.IO;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.StandInModul.Ziel
{
    /// <summary>
    /// Einstellungen des Zielsystems.
    /// </summary>
    public class NcPropZielSystem : NcEinstellungen
    {
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Ordner
        {
            get { return this.EigenschaftLaden<String>(Path.Combine(Path.GetDirectoryName(typeof(NcPropZielSystem).Assembly.Location), "Ziel", "Daten"), () => Ordner); }
            set { this.EigenschaftGeandert(() => Ordner, value); }
        }
    }
}
