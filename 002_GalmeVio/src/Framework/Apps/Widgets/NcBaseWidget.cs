/*
 * Die Basis aller Widgets (WPF): ein UserControl, das eine App auf einer Widget-Container-Seite
 * darstellt. Lage, Größe, Standardgröße und die Rechte (Verschieben, Größe ändern, Löschen,
 * Konfigurieren) setzen die abgeleiteten Widgets. Initialisieren legt den Rahmen um das Widget
 * und lässt ihn über RegisterEvents die Mausereignisse des Widgets bearbeiten.
 */
using System;
using System.Windows.Controls;

namespace GalmeVio.Framework.Apps.Widgets
{
    /// <summary>
    /// Basisklasse der Widgets.
    /// </summary>
    public class NcBaseWidget : UserControl, NiWidget
    {
        #region Felder
        private readonly NiWidgetContainerSeite mWidgetContainerSeite;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erstellt das Widget der App pApp auf der Seite pWidgetContainerSeite.
        /// </summary>
        protected NcBaseWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            App = pApp;
            mWidgetContainerSeite = pWidgetContainerSeite;
        }
        #endregion

        #region NiWidget Members
        public Int32 X { get; set; }

        public Int32 Y { get; set; }

        public Int32 Hoehe { get; set; }

        public Int32 Breite { get; set; }

        public Int32 StandardHoehe { get; protected set; }

        public Int32 StandardBreite { get; protected set; }

        public Boolean VerschiebenErlaubt { get; protected set; } = true;

        public Boolean GroesseAendernErlaubt { get; protected set; } = true;

        public Boolean LoeschenErlaubt { get; protected set; } = true;

        public Boolean KonfigurierenErlaubt { get; protected set; } = true;

        public UserControl WidgetControl
        {
            get { return this; }
        }

        public NiWidgetRahmen WidgetRahmen { get; private set; }

        public NiApp App { get; private set; }

        /// <summary>
        /// Lässt den Rahmen Drücken, Bewegen und Loslassen der Maus über dem ganzen Widget bearbeiten.
        /// </summary>
        public virtual void RegisterEvents(NiWidgetRahmen pWidgetBase)
        {
            PreviewMouseDown += pWidgetBase.WidgetMouseDown;
            PreviewMouseMove += pWidgetBase.WidgetMouseMove;
            PreviewMouseUp += pWidgetBase.WidgetMouseUp;
        }

        /// <summary>
        /// Legt den Rahmen um das Widget.
        /// </summary>
        public void Initialisieren()
        {
            WidgetRahmen = new NcWidgetRahmen(this, mWidgetContainerSeite);
            RegisterEvents(WidgetRahmen);
        }
        #endregion
    }
}
