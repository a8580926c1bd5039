/*
 * Die Einstellung mit den Namen der gespeicherten Loggingberichte. Ist sie noch nicht gespeichert,
 * löst das Lesen NexAppSettingNichtGefunden aus.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    /// <summary>
    /// Namen der Loggingberichte.
    /// </summary>
    public class NcPropLoggingBerichteKonfigurator : NcEinstellungen
    {
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public List<String> LoggingBerichte
        {
            get { return this.EigenschaftLaden<List<String>>(() => LoggingBerichte); }
            set { this.EigenschaftGeandert(() => LoggingBerichte, value); }
        }
    }
}
