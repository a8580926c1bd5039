/*
 * Eine Zeile der Währungskurse in NcWaehrungsEinstellungen: das Währungspaar (z. B. GBP->EUR) und
 * sein bearbeitbarer Kurs.
 */
using System;
using System.ComponentModel;
using GalmeVio.Framework.GUI.Steuerelemente.ValidierungsItems;

namespace GalmeVio.Framework.Einstellungen
{
    /// <summary>
    /// Zuweisung eines Kurses zu einem Währungspaar.
    /// </summary>
    public class NcWaehrungenZuweisung
    {
        #region Eigenschaften
        /// <summary>
        /// Name des Paares, zugleich Schlüssel in WaehrungskurseZuordnung.
        /// </summary>
        [DisplayName("Währungen")]
        public String Name { get; set; }

        [DisplayName("Ausgangswährung")]
        public String AusgangsWaehrung { get; set; }

        [DisplayName("Zielwährung")]
        public String ZielWaehrung { get; set; }

        /// <summary>
        /// Der Kurs: so viele Einheiten der Zielwährung ergibt eine Einheit der Ausgangswährung.
        /// </summary>
        [DisplayName("Kurs")]
        public NcZuweisungsItem Waehrungskurs { get; set; }
        #endregion
    }
}
