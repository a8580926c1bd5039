/*
 * Eine Seite eines Widget-Containers (WPF): zeigt die Apps der Seite als Widgets in ihren Rahmen
 * auf einer Zeichenfläche. Neue Widgets werden rechts neben die vorhandenen gelegt, verschobene
 * rasten im Abstand Rand ein. Jede Änderung, jede neue und jede gelöschte App meldet die Seite dem
 * AppManager, der sie speichert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalmeVio.Framework.General;
using Microsoft.VisualBasic;

namespace GalmeVio.Framework.Apps.Widgets
{
    /// <summary>
    /// Seite eines Widget-Containers.
    /// </summary>
    public class NcWidgetContainerSeite : UserControl, NiWidgetContainerSeite
    {
        #region Felder
        /// <summary>
        /// Der Abstand zwischen den Widgets und ihr Raster.
        /// </summary>
        private const Int32 Rand = 10;

        private readonly Canvas mFlaeche = new Canvas();
        private readonly List<NiWidget> mWidgets = new List<NiWidget>();
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erstellt die Seite pWidgetContainerSeitenID des Containers pWidgetContainer.
        /// </summary>
        public NcWidgetContainerSeite(NiWidgetContainer pWidgetContainer, Int32 pWidgetContainerSeitenID, Int32 pPosition, String pName)
        {
            WidgetContainer = pWidgetContainer;
            WidgetContainerSeitenID = pWidgetContainerSeitenID;
            Position = pPosition;
            Name = pName;
            Content = mFlaeche;
        }
        #endregion

        #region NiWidgetContainerSeite Members
        public Int32 WidgetContainerSeitenID { get; private set; }

        public Int32 Position { get; private set; }

        public new String Name { get; private set; }

        public NiWidgetContainer WidgetContainer { get; private set; }

        public UserControl WidgetContainerSeiteUserControl
        {
            get { return this; }
        }

        /// <summary>
        /// Der Platz, den ein Widget der Größe pSize samt Abstand einnimmt.
        /// </summary>
        public Int32 NextWidgetSize(Int32 pSize)
        {
            return pSize + Rand;
        }

        /// <summary>
        /// Die auf das Raster gerundete Position (mindestens Rand).
        /// </summary>
        public Int32 NextWidgetLocation(Int32 pLocation)
        {
            return Math.Max(Rand, (pLocation + Rand / 2) / Rand * Rand);
        }

        public Boolean VerschiebenErlaubt(UserControl pUserControl)
        {
            return mWidgets.Exists(w => w.WidgetControl == pUserControl && w.VerschiebenErlaubt);
        }

        public void WidgetZustandGeandert(NiWidget pWidget)
        {
            Platzieren(pWidget);
            NcEnvironment.AppManager.AppGeandert(pWidget.App);
        }

        public void AppLoeschen(NiApp pApp)
        {
            mFlaeche.Children.Remove((UIElement)pApp.Widget.WidgetRahmen);
            mWidgets.Remove(pApp.Widget);
            NcEnvironment.AppManager.AppLoeschen(pApp);
        }

        public void AppErstellen(String pTyp)
        {
            String lBezeichnung = Interaction.InputBox("Bezeichnung der neuen App:", "App erstellen", NcEnvironment.AppManager.AppTypen.Find(t => t.Typ == pTyp).Bezeichnung);
            if (lBezeichnung.Length == 0)
                return;
            NiApp lApp = NcEnvironment.AppManager.AppErstellen(this, pTyp);
            lApp.Bezeichnung = lBezeichnung;
            NcEnvironment.AppManager.AppGeandert(lApp);
            AppAnzeigen(lApp);
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Lädt die Apps der Seite und zeigt sie an.
        /// </summary>
        public void Anzeigen()
        {
            NcEnvironment.AppManager.AppsLaden(this).ForEach(AppAnzeigen);
        }

        /// <summary>
        /// Zeigt das Widget der App; ein noch nicht platziertes kommt rechts neben die vorhandenen.
        /// Eine App ohne Widget bleibt unsichtbar.
        /// </summary>
        private void AppAnzeigen(NiApp pApp)
        {
            NiWidget lWidget = pApp.Widget;
            if (lWidget == null)
                return;
            pApp.Initialisieren();
            Boolean lNeu = lWidget.Breite == 0;
            if (lNeu)
            {
                lWidget.X = mWidgets.Count == 0 ? Rand : mWidgets.Max(w => w.X + NextWidgetSize(w.Breite));
                lWidget.Y = Rand;
                lWidget.Breite = lWidget.StandardBreite;
                lWidget.Hoehe = lWidget.StandardHoehe;
            }
            mWidgets.Add(lWidget);
            mFlaeche.Children.Add((UIElement)lWidget.WidgetRahmen);
            if (lNeu)
                WidgetZustandGeandert(lWidget);
            else
                Platzieren(lWidget);
        }

        private static void Platzieren(NiWidget pWidget)
        {
            Canvas.SetLeft((UIElement)pWidget.WidgetRahmen, pWidget.X);
            Canvas.SetTop((UIElement)pWidget.WidgetRahmen, pWidget.Y);
            pWidget.WidgetControl.Width = pWidget.Breite;
            pWidget.WidgetControl.Height = pWidget.Hoehe;
        }
        #endregion
    }
}
