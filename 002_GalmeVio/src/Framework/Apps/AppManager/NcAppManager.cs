/*
 * Der AppManager des Programms (NcEnvironment.AppManager): hält die registrierten AppTypen und die
 * Apps jeder Widget-Container-Seite. Die Apps einer Seite liegen im Einstellungsspeicher
 * (NcPropWidgetContainerSeite); Erstellen, Ändern und Löschen einer App wird dort sofort
 * gespeichert, AppsLaden baut die Apps beim nächsten Start über die Fabrik ihres AppTyps wieder auf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps.AppManager
{
    /// <summary>
    /// Verwaltet AppTypen und Apps.
    /// </summary>
    public class NcAppManager : NiAppManager
    {
        #region Felder
        /// <summary>
        /// Die Seiten-ID jeder ausgegebenen App, für AppGeandert und AppLoeschen.
        /// </summary>
        private readonly Dictionary<NiApp, Int32> mSeitenIDs = new Dictionary<NiApp, Int32>();

        private readonly List<NiWidgetContainer> mWidgetContainer = new List<NiWidgetContainer>();
        #endregion

        #region NiAppManager Members
        public List<NiAppTyp> AppTypen { get; } = new List<NiAppTyp>();

        public List<NiApp> AppsLaden(NiWidgetContainerSeite pWidgetContainerSeite)
        {
            return AppsLaden(pWidgetContainerSeite.WidgetContainerSeitenID, pWidgetContainerSeite);
        }

        public NiApp AppErstellen(NiWidgetContainerSeite pWidgetContainerSeite, String pType)
        {
            return AppErstellen(pWidgetContainerSeite.WidgetContainerSeitenID, pWidgetContainerSeite, pType);
        }

        public void WidgetContainerRegistrieren(NiWidgetContainer pWidgetContainer)
        {
            mWidgetContainer.Add(pWidgetContainer);
        }

        public void AppGeandert(NiApp pApp)
        {
            SeiteAendern(mSeitenIDs[pApp], s =>
            {
                NcDoApp lDo = s.Apps.Find(a => a.ID == pApp.ID);
                lDo.Bezeichnung = pApp.Bezeichnung;
                if (pApp.Widget != null)
                {
                    lDo.X = pApp.Widget.X;
                    lDo.Y = pApp.Widget.Y;
                    lDo.Breite = pApp.Widget.Breite;
                    lDo.Hoehe = pApp.Widget.Hoehe;
                }
            });
        }

        public void AppLoeschen(NiApp pApp)
        {
            SeiteAendern(mSeitenIDs[pApp], s => s.Apps.RemoveAll(a => a.ID == pApp.ID));
            mSeitenIDs.Remove(pApp);
        }

        public void AppTypRegistrieren(NiAppTyp pAppTyp)
        {
            AppTypen.Add(pAppTyp);
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Lädt die ersten 20 Apps der Seite pWidgetContainerSeitenID, deren Typ registriert ist. Fehlt
        /// der Seite eine App eines Appsystem-Typs (z. B. der Appmanager), wird sie zuerst angelegt.
        /// </summary>
        internal List<NiApp> AppsLaden(Int32 pWidgetContainerSeitenID, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            NcDoWidgetContainerSeiten lSeite = SeiteAendern(pWidgetContainerSeitenID, s => AppTypen
                .FindAll(t => t.AppSichtbarkeit.HasFlag(NeAppSichtbarkeit.Appsystem) && !s.Apps.Exists(a => a.Typ == t.Typ))
                .ForEach(t => s.Apps.Add(NeueApp(s, t))));
            return lSeite.Apps.Where(a => AppTypen.Exists(t => t.Typ == a.Typ)).Take(20)
                .Select(a => AppAufbauen(a, pWidgetContainerSeitenID, pWidgetContainerSeite)).ToList();
        }

        /// <summary>
        /// Legt auf der Seite pWidgetContainerSeitenID eine neue App des Typs pType an und speichert sie.
        /// </summary>
        internal NiApp AppErstellen(Int32 pWidgetContainerSeitenID, NiWidgetContainerSeite pWidgetContainerSeite, String pType)
        {
            NcDoApp lDo = null;
            SeiteAendern(pWidgetContainerSeitenID, s => s.Apps.Add(lDo = NeueApp(s, AppTypen.Find(t => t.Typ == pType))));
            return AppAufbauen(lDo, pWidgetContainerSeitenID, pWidgetContainerSeite);
        }

        /// <summary>
        /// Lädt die gespeicherte Seite pWidgetContainerSeitenID, ändert sie mit pAenderung und speichert sie.
        /// </summary>
        private static NcDoWidgetContainerSeiten SeiteAendern(Int32 pWidgetContainerSeitenID, Action<NcDoWidgetContainerSeiten> pAenderung)
        {
            NcPropWidgetContainerSeite lProp = new NcPropWidgetContainerSeite(pWidgetContainerSeitenID);
            NcDoWidgetContainerSeiten lSeite = lProp.Seite;
            pAenderung(lSeite);
            lProp.Seite = lSeite;
            return lSeite;
        }

        /// <summary>
        /// Die Daten einer neuen App des Typs pAppTyp, mit der nächsten freien ID der Seite.
        /// </summary>
        private static NcDoApp NeueApp(NcDoWidgetContainerSeiten pSeite, NiAppTyp pAppTyp)
        {
            return new NcDoApp
            {
                ID = pSeite.Apps.Count == 0 ? 1 : pSeite.Apps.Max(a => a.ID) + 1,
                Typ = pAppTyp.Typ,
                Bezeichnung = pAppTyp.Bezeichnung
            };
        }

        /// <summary>
        /// Erstellt die App aus ihren gespeicherten Daten über die Fabrik ihres AppTyps.
        /// </summary>
        private NiApp AppAufbauen(NcDoApp pDo, Int32 pWidgetContainerSeitenID, NiWidgetContainerSeite pWidgetContainerSeite)
        {
            NiApp lApp = AppTypen.Find(t => t.Typ == pDo.Typ).AppErstellen(pDo.ID, pWidgetContainerSeite);
            lApp.Bezeichnung = pDo.Bezeichnung;
            if (lApp.Widget != null)
            {
                lApp.Widget.X = pDo.X;
                lApp.Widget.Y = pDo.Y;
                lApp.Widget.Breite = pDo.Breite;
                lApp.Widget.Hoehe = pDo.Hoehe;
            }
            mSeitenIDs[lApp] = pWidgetContainerSeitenID;
            return lApp;
        }
        #endregion
    }
}
