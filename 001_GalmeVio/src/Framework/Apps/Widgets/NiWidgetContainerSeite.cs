/*
 * Describes one page of a widget container and the layout services widgets use on it. The page has
 * an ID, a position and a name, its owning container, and a WPF UserControl holding the layout.
 * NextWidgetSize and NextWidgetLocation give the size and position the layout would pass on,
 * margins included, so the next widget can be placed after a given one. VerschiebenErlaubt checks
 * a move, and WidgetZustandGeandert must follow any change to a widget's order or size.
 * AppErstellen and AppLoeschen add and remove apps on the page.
 */
using System;
using System.Windows.Controls;

namespace GalmeVio.Framework.Apps.Widgets {
    /// <summary>
    /// Both Next methods map one Int32 to one Int32, so each call works on a single value, and
    /// other dimensions need separate calls.
    /// </summary>
    public interface NiWidgetContainerSeite {
        /// <summary>
        /// Die eindeutige ID der Seite. Hierfür dienen: StartSeite = 0 (Lese/Schreibzugriffsmöglichkeit); StandardSeite = 0 (nur Lesezugriff). Bereich von 0 - 3000
        /// </summary>
        Int32 WidgetContainerSeitenID { get; }

        /// <summary>
        /// Die Position der Seite innerhalb des Container's.
        /// </summary>
        Int32 Position { get; }

        /// <summary>
        /// Die Bezeichnung der Seite.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Der übergordnete Widget-Container.
        /// </summary>
        NiWidgetContainer WidgetContainer { get; }

        /// <summary>
        /// Das Layout im Container.
        /// </summary>
        UserControl WidgetContainerSeiteUserControl { get; }

        /// <summary>
        /// Gibt die Breite wieder welche das übergeordnete Layout an das untergeordnete Layout weitergeben würde, wenn die Größe hier keine Änderung dadurch erfahren hätte (im Wert 'Layout.NiDesktopLayout.DefaultMargin' werden die Zwischenräume berücksichtig).
        /// </summary>
        Int32 NextWidgetSize(Int32 pSize);

        /// <summary>
        /// Gibt die Position wieder welche nach diesem Element wieder ausgelegt werden würde wenn hier keine Änderung der Position angeführt werden würden (im Wert 'Layout.NiDesktopLayout.DefaultMargin' werden die Zwischenräume berücksichtig).
        /// </summary>
        Int32 NextWidgetLocation(Int32 pLocation);

        /// <summary>
        /// Prüft ob das Verschieben des Widget in diesem Container erlaubt ist oder nicht.
        /// </summary>
        Boolean VerschiebenErlaubt(UserControl pUserControl);

        /// <summary>
        /// Muss aufgerufen werden wenn der Zustand (Reihenfolge "Position" oder Größe "Breite" oder "Hoehe) des Widget sich geändert hat.
        /// </summary>
        void WidgetZustandGeandert(NiWidget pWidget);

        /// <summary>
        /// Eine App soll gelöscht werden.
        /// </summary>
        void AppLoeschen(NiApp pApp);

        /// <summary>
        /// Zeigt einen Dialog um den Namen der App zu erfahren. Anschließend wird dann die App im WidgetContainer erstellt.
        /// </summary>
        void AppErstellen(string pTyp);
    }
}
