/*
 * Stand-in: die Einstellung eines Host-Systems, der Ordner seiner Datensatzdateien (ohne
 * Einstellung null; dann gilt der Standardordner neben dem Modul).
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.StandInModul
{
    /// <summary>
    /// Einstellungen eines Host-Systems.
    /// </summary>
    public class NcPropStandInSystem : NcEinstellungen
    {
        public NcPropStandInSystem(String pSystem)
            : base(pSystem)
        {
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Ordner
        {
            get { return this.EigenschaftLaden<String>(null, () => Ordner); }
            set { this.EigenschaftGeandert(() => Ordner, value); }
        }
    }
}
