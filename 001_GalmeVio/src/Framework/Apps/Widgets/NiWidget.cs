/*
 * Describes the visual shell that hosts one app on a start page. It keeps position and size as
 * integer coordinates in the container, fixed default dimensions, flags for moving, resizing,
 * deleting and configuring, the WPF UserControl currently shown, and the surrounding frame.
 * RegisterEvents hands the widget's events to a frame, and Initialisieren prepares widget and app
 * together.
 */
using System;
using System.Windows.Controls;

namespace GalmeVio.Framework.Apps.Widgets
{    
    /// <summary>
    /// Position and size are settable, while the four permission flags and the default sizes are
    /// read-only, so the widget itself decides what a user may do with it.
    /// </summary>
    public interface NiWidget
    {
        /// <summary>
        /// Int32 allows zero and negative values; the type puts no range on position or size.
        /// </summary>
        Int32 X { get; set; } // Die X-Koordinate des Widget's im WidgetContainer.
        Int32 Y { get; set; } // Die Y-Koordinate des Widget's im WidgetContainer.
        Int32 Hoehe { get; set; } // Die Höhe des Widget's.
        Int32 Breite { get; set; } // Die Breite des Widget's.
        /// <summary>
        /// Read-only, unlike Hoehe and Breite, so these stay fixed as reference sizes while the
        /// current ones change.
        /// </summary>
        Int32 StandardHoehe { get; } // Die StandardHoehe des Widget's.
        Int32 StandardBreite { get; } // Die StandardBreite des Widget's.

        /// <summary>
        /// Gibt an ob das Widget innerhalb der Parentumgebung verschoben werden kann.
        /// </summary>
        Boolean VerschiebenErlaubt { get; }

        /// <summary>
        /// Gibt an ob die Größe des Widget's verändert werden darf.
        /// </summary>
        Boolean GroesseAendernErlaubt { get; }

        /// <summary>
        /// Gibt an ob es gelöscht werden darf.
        /// </summary>
        Boolean LoeschenErlaubt { get; }

        /// <summary>
        /// Gibt an ob das Widget konfiguriert werden kann.
        /// </summary>
        Boolean KonfigurierenErlaubt { get; }

        /// <summary>
        /// Gibt das aktuell für das App-Widget zu verwendende WidgetControl zurück. Es wird im Regelfall beim Wechsel von StandardSicht auf die VollbildSicht aktualisiert.
        /// (Bei App's welche keinen "VollbildModus" besitzen, gibt das Property das Grid in welchem eine einfachere Ansicht dargestellt wird).
        /// </summary>
        UserControl WidgetControl { get; }

        /// <summary>
        /// Der WidgetRahmen für das Widget.
        /// </summary>
        NiWidgetRahmen WidgetRahmen { get; }

        /// <summary>
        /// Die AppInstanz welche von der Widget-Hülle visuell dargestellt werden soll.
        /// </summary>
        NiApp App { get; }
        
        /// <summary>
        /// Alle Event's vom Diesem Widget an das WidgetBase bearbeiten lassen.
        /// </summary>
        void RegisterEvents(NiWidgetRahmen pWidgetBase);

        /// <summary>
        /// Das Widget und die App initialisieren.
        /// </summary>
        void Initialisieren();
    }    
}
