/*
 * Declares the manager that owns the start-page apps. App types are registered with
 * AppTypRegistrieren and listed through AppTypen, and widget containers register themselves with
 * WidgetContainerRegistrieren. For a given page, AppsLaden returns the stored apps and
 * AppErstellen creates a new one of a named type. Later edits and deletions are reported back
 * through AppGeandert and AppLoeschen.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps.AppManager
{
    /// <summary>
    /// pType is a plain string, the same kind of value as NiAppTyp.Typ and NiApp.Typ, so a misspelt
    /// type is not caught at compile time.
    /// </summary>
    public interface NiAppManager
    {
        /// <summary>
        /// Liste aller registrierten AppTypen.
        /// </summary>
        List<NiAppTyp> AppTypen { get; }

        /// <summary>
        /// Es werden die ersten 20 Apps geladen. (Evtl ist das ein Konfigurationsparameter und auch der Zugriff über die Start-Seite. Wird noch überlegt)
        /// </summary>
        List<NiApp> AppsLaden(NiWidgetContainerSeite pWidgetContainerSeite);

        /// <summary>
        /// Diese Methode erzeugt eine neue App serverseitig und liefert diese gleich neu zurück. Bei diesem Verfahren sollte es, dringend erforderlich sein, dass dieser Schritt von der Logik aus im AppManager erfogt
        /// und erst dannach die Apps zur Warteliste hinzugefügt wird.
        /// </summary>
        NiApp AppErstellen(NiWidgetContainerSeite pWidgetContainerSeite, String pType);

        /// <summary>
        /// Der Widget-Container wird beim AppManager registriert.
        /// </summary>
        void WidgetContainerRegistrieren(NiWidgetContainer pWidgetContainer);

        /// <summary>
        /// Der AppManager wird über die Änderungen der App informiert.
        /// </summary>
        void AppGeandert(NiApp pApp);

        /// <summary>
        /// Der AppManager wird darüber informiert das die App gelöscht werden soll.
        /// </summary>
        /// <param name="pApp"></param>
        void AppLoeschen(NiApp pApp);

        /// <summary>
        /// Registriert einen neuen AppTypen.
        /// </summary>
        void AppTypRegistrieren(NiAppTyp pAppTyp);
    }
}
