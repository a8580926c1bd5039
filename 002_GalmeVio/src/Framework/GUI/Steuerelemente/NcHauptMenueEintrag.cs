/*
 * Ein Eintrag des Hauptmenüs: eine Reiterseite, die die Ansicht eines Vorgangs aufnimmt und dessen
 * Bezeichnung als Text trägt.
 */
using GalmeVio.Framework.General.Vorgaenge;
using TabPage = LidorSystems.IntegralUI.Containers.TabPage;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Eintrag des Hauptmenüs für einen Vorgang.
    /// </summary>
    public class NcHauptMenueEintrag : TabPage, NiHauptMenueEintrag
    {
        #region Konstruktor
        public NcHauptMenueEintrag(NiVorgang pVorgang)
        {
            Vorgang = pVorgang;
            Text = pVorgang.Bezeichnung;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Der Vorgang des Eintrags.
        /// </summary>
        public NiVorgang Vorgang { get; private set; }
        #endregion
    }
}
