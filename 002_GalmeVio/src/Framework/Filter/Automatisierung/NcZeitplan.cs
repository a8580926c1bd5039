/*
 * Ein Zeitplan eines automatischen Vorgangs: alle IntervallMinuten Minuten (gespeichert unter der
 * ID des Zeitplans) ist der Vorgang fällig, gerechnet ab dem letzten Lauf bzw. dem Programmstart.
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    /// <summary>
    /// Zeitplan eines automatischen Vorgangs.
    /// </summary>
    public class NcZeitplan : NcEinstellungen
    {
        #region Konstruktor
        public NcZeitplan(String pID)
            : base(pID)
        {
            ID = pID;
            LetzterLauf = DateTime.Now;
        }
        #endregion

        #region Eigenschaften
        public String ID { get; private set; }

        /// <summary>
        /// Der Abstand der Läufe in Minuten.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public Int32 IntervallMinuten
        {
            get { return this.EigenschaftLaden<Int32>(60, () => IntervallMinuten); }
            set { this.EigenschaftGeandert(() => IntervallMinuten, value); }
        }

        /// <summary>
        /// Wann der Vorgang nach diesem Zeitplan zuletzt gestartet wurde.
        /// </summary>
        public DateTime LetzterLauf { get; set; }
        #endregion

        #region Methoden
        public Boolean Faellig(DateTime pJetzt)
        {
            return pJetzt >= LetzterLauf.AddMinutes(IntervallMinuten);
        }
        #endregion
    }
}
