/*
 * Die Einstellungen eines Loggingberichts, unter seinem Namen gespeichert: Empfänger,
 * Absender und die aktiven Log-Level (als Zahlen in Textform). Fehlt eine Einstellung, löst das
 * Lesen NexAppSettingNichtGefunden aus.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    /// <summary>
    /// Einstellungen eines Loggingberichts.
    /// </summary>
    public class NcPropLoggingKonfigurator : NcEinstellungen
    {
        public NcPropLoggingKonfigurator(String pLoggingBericht)
            : base(pLoggingBericht)
        {
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String EmpfaengerEmailAdresse
        {
            get { return this.EigenschaftLaden<String>(() => EmpfaengerEmailAdresse); }
            set { this.EigenschaftGeandert(() => EmpfaengerEmailAdresse, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String AbsenderEmailKonto
        {
            get { return this.EigenschaftLaden<String>(() => AbsenderEmailKonto); }
            set { this.EigenschaftGeandert(() => AbsenderEmailKonto, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public List<String> AktiveLogLevel
        {
            get { return this.EigenschaftLaden<List<String>>(() => AktiveLogLevel); }
            set { this.EigenschaftGeandert(() => AktiveLogLevel, value); }
        }
    }
}
