/*
 * Die Rechteverwaltung: prüft ein Recht anhand der in den Einstellungen gespeicherten Rechte. Ein
 * Recht, das nicht gespeichert ist, ist erlaubt.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.General.RechteVerwaltung
{
    /// <summary>
    /// Prüft die Rechte des Benutzers.
    /// </summary>
    public class NcRechteverwaltung : NcEinstellungen
    {
        /// <summary>
        /// Die gespeicherten Rechte (Rechteschlüssel zu Status).
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public Dictionary<String, NeRechteStatus> Rechte
        {
            get { return this.EigenschaftLaden<Dictionary<String, NeRechteStatus>>(new Dictionary<String, NeRechteStatus>(), () => Rechte); }
            set { this.EigenschaftGeandert(() => Rechte, value); }
        }

        /// <summary>
        /// Prüft ein Recht.
        /// </summary>
        /// <param name="pRechteKey">Der Schlüssel des Rechts.</param>
        /// <param name="pKontext">Wo geprüft wird (z. B. Formular->Steuerelement).</param>
        public NeRechteStatus PruefeRecht(String pRechteKey, String pKontext)
        {
            NeRechteStatus lStatus;
            if (pRechteKey != null && Rechte.TryGetValue(pRechteKey, out lStatus))
                return lStatus;

            return NeRechteStatus.Aktiv;
        }
    }
}
