/*
 * Das Hauptmenü: nimmt die Vorgänge als Einträge unter der Seite ihrer Vorgangsart auf und hält die
 * Seiten Apps, Konfiguration und Automatisierung.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Das Hauptmenü des Programms.
    /// </summary>
    public interface NiMenue
    {
        NiHauptMenueEintrag AddVorgang(NiVorgang pVorgang, UserControl pView);

        void RemoveVorgang(NiVorgang pVorgang);

        List<NiHauptMenueEintrag> GetHauptMenueEintraege(NeVorgangsArten pVorgangsArt);

        List<NiHauptMenueEintrag> GetHauptMenueEintraege();

        void SetAppSeite(Control pApps);

        void SetKonfiguration(Control pKonfiguration);

        void SetAutomatisierung(Control pAutomatisierung);

        void SelectAppSeite();
    }
}
