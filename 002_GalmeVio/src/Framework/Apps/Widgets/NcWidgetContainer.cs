/*
 * Der Widget-Container (WPF), den die Startseite über ein ElementHost zeigt: hält die Seiten des
 * Containers, je Seite ein Reiter. Seine ID ist die seines Vorgangs (0 ohne Vorgang, z. B. auf der
 * Startseite); ParentControl ist das Windows-Forms-Steuerelement, in dem er steht.
 */
using System;
using System.Windows.Controls;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Apps.Widgets
{
    /// <summary>
    /// Container der Widget-Seiten.
    /// </summary>
    public class NcWidgetContainer : UserControl, NiWidgetContainer
    {
        #region Felder
        private readonly TabControl mReiter = new TabControl();
        #endregion

        #region Konstruktoren
        public NcWidgetContainer()
        {
            Content = mReiter;
        }
        #endregion

        #region NiWidgetContainer Members
        public Int32 WidgetContainerID
        {
            get { return Vorgang == null ? 0 : (Int32)Vorgang.VorgangsID; }
        }

        public String Modul { get; set; }

        public NiVorgang Vorgang { get; set; }

        public System.Windows.Forms.Control ParentControl { get; set; }
        #endregion

        #region Methoden
        /// <summary>
        /// Fügt die Seite pSeite als Reiter hinzu.
        /// </summary>
        public void SeiteHinzufuegen(NiWidgetContainerSeite pSeite)
        {
            mReiter.Items.Add(new TabItem { Header = pSeite.Name, Content = pSeite.WidgetContainerSeiteUserControl });
        }
        #endregion
    }
}
