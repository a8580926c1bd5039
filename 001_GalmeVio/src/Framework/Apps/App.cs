/*
 * Defines the apps shown on the widget start page. An NiAppTyp describes one kind of app, with its
 * texts, image and visibility, and supplies the NdAppErstellen factory. That factory builds an
 * NiApp from an ID and the page it will live on. The app then exposes its widget, label and type
 * string.
 */
using GalmeVio.Framework.Apps.Widgets;
using System;
using System.Drawing;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// The page is passed at construction, so an app knows its NiWidgetContainerSeite and its ID
    /// from the start.
    /// </summary>
    public delegate NiApp NdAppErstellen(Int32 pID, NiWidgetContainerSeite pWidgetContainerSeite);

    /// <summary>
    /// Values are spaced by ten and stored as the underlying int, so only 10, 20 and 30 are
    /// defined; any other number cast to this type matches none of the names.
    /// </summary>
    [Flags]
    public enum NeAppSichtbarkeit
    {
        NichtSichtbar	= 10,
        Sichtbar		= 20,
        NichtErstellbar	= 30,
        /// <summary>
        /// Der AppTyp wird im Marktplatz zum Erstellen angeboten.
        /// </summary>
        Marktplatz		= 64,
        /// <summary>
        /// Eine App des Typs gehört zum Appsystem und steht auf jeder Seite (z. B. der Appmanager).
        /// </summary>
        Appsystem		= 128
    }

    /// <summary>
    /// Typ and Bezeichnung mirror the same-named members of NiAppTyp, but Bezeichnung is settable
    /// here, so each instance can carry its own label.
    /// </summary>
    public interface NiApp
    {
        /// <summary>
        /// Die ID der App.
        /// </summary>
        Int32 ID { get; }

        /// <summary>
        /// Die App als Widget. (Wenn nullreferenz dann soll dieses Objekt als App funktionieren, ansonsten nur als nicht-sichtbare Ressource
        /// </summary>
        NiWidget Widget { get; }

        /// <summary>
        /// Die Bezeichnung der App.
        /// </summary>
        String Bezeichnung { get; set; }

        /// <summary>
        /// Der Typ der App.
        /// </summary>
        String Typ { get; }

        /// <summary>
        /// Die Initialisierung der App erzwingen.
        /// </summary>
        void Initialisieren();
    }

    public interface NiAppTyp
    {
        /// <summary>
        /// Gibt an wie die App im Container angezeigt werden soll (oder auch nicht).
        /// (Änderungen an der Eigenschaft werden nicht vom WidgetContainer abgefangen. Es ist nötig eine neue Instanz an den WidgetContainer zu übergeben um die Visablität neu auszuwerten).
        /// </summary>
        NeAppSichtbarkeit AppSichtbarkeit { get; }

        /// <summary>
        /// Gibt die Beschreibung der App an.
        /// </summary>
        String Beschreibung { get; }

        /// <summary>
        /// Gibt die Bezeichnung der App an.
        /// </summary>
        String Bezeichnung { get; }

        /// <summary>
        /// Gibt das Bild der App zurück.
        /// </summary>
        Bitmap Bild { get; }

        /// <summary>
        /// Gibt den Typ der App zurück.
        /// </summary>
        String Typ { get; }

        /// <summary>
        /// Delegate welches im AppManager für die Erstellung genutzt wird.
        /// </summary>
        NdAppErstellen AppErstellen { get; }
    }
}
