/*
 * Stand-in: die Einstellungsseite eines Host-Systems (ein Schritt der Assistenten): der Ordner
 * seiner Datensatzdateien. Erledigt ist sie, wenn der Ordner vorhanden ist.
 */
using System.IO;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Export;

namespace GalmeVio.StandInModul
{
    /// <summary>
    /// Einstellungsseite des Ordners eines Host-Systems.
    /// </summary>
    public class NcOrdnerEinstellung : NcFilterItemEinstellung
    {
        #region Felder
        private readonly NcStandInSystem mSystem;
        private readonly TextBox txtOrdner = new TextBox { Dock = DockStyle.Top, Name = "txtOrdner" };
        #endregion

        #region Konstruktor
        public NcOrdnerEinstellung(NcStandInSystem pSystem)
        {
            mSystem = pSystem;
            pnlEinstellungen.Controls.Add(txtOrdner);
            pnlEinstellungen.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Ordner der Datensätze (" + pSystem.InterfaceName + "):" });
        }
        #endregion

        #region Methoden
        public override void EinstellungenLaden()
        {
            txtOrdner.Text = mSystem.Ordner;
        }

        public override void EinstellungenSpeichern()
        {
            new NcPropStandInSystem(mSystem.InterfaceName).Ordner = txtOrdner.Text;
        }

        public override void StatusErmitteln()
        {
            Status = Directory.Exists(mSystem.Ordner) ? NeEinstellungenStatus.Erledigt : NeEinstellungenStatus.NichtErledigt;
        }

        public override void EventsRegistrieren()
        {
            txtOrdner.TextChanged += TextChangedEventHandler;
        }

        public override void EventsDeRegistrieren()
        {
            txtOrdner.TextChanged -= TextChangedEventHandler;
        }
        #endregion
    }
}
