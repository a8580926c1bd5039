/*
 * Basis der Export-Controller, die Datensätze (TOs des Typs T) über ihr Model abrufen und in den
 * Importfilter übertragen (Kunden, Artikel, Aufträge). Abrufen und Uebertragen laufen als Aufgaben
 * der manuellen oder der automatisierten Aufgabengruppe, leiten die Fortschrittsmeldungen des
 * Importfilters an die Statusanzeige der Ansicht, loggen die Anzahl der übertragenen Datensätze und
 * melden das Ende des Laufs mit VorgangBeendet (ein Abruf nur, wenn er keine Übertragung gestartet
 * hat). AutomatisieungStarten ruft mit leeren Filterwerten ab; im automatisierten Ablauf gibt die
 * Unterklasse das Ergebnis ihres Models an Uebertragen.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Export
{
    /// <summary>
    /// Export-Controller, der Datensätze abruft und überträgt.
    /// </summary>
    public abstract class NcExportFilterUebertragungsController<T> : NcExportFilterController where T : NiTo
    {
        #region Felder

        /// <summary>
        /// Ob während des letzten Abrufs eine Übertragung gestartet wurde, die dann das Ende meldet.
        /// </summary>
        private volatile Boolean mUebertragungGestartet;

        #endregion

        #region Konstruktor

        public NcExportFilterUebertragungsController(NiVorgang pVorgang, Boolean pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Ruft die Datensätze über das Model ab, das sie mit seinem Ereignis meldet.
        /// </summary>
        protected abstract void ModelAbrufen(Dictionary<String, String> pFilterwerte);

        /// <summary>
        /// Übergibt die Datensätze dem Importfilter und gibt die Anzahl der übernommenen zurück.
        /// </summary>
        protected abstract int Importieren(List<T> pTOs);

        /// <summary>
        /// Ruft die Datensätze als Aufgabe ab.
        /// </summary>
        protected void Abrufen(Dictionary<String, String> pFilterwerte)
        {
            mUebertragungGestartet = false;
            Task = AufgabeStarten("Abrufen", () => ModelAbrufen(pFilterwerte), () => !mUebertragungGestartet);
        }

        /// <summary>
        /// Überträgt die Datensätze als Aufgabe in den Importfilter und loggt die Anzahl.
        /// </summary>
        protected void Uebertragen(List<T> pTOs)
        {
            mUebertragungGestartet = true;
            Task = AufgabeStarten("Übertragen", () =>
            {
                try
                {
                    ImportFilterItem.AktionStarten();
                    int lAnzahl = Importieren(pTOs);
                    ImportFilterItem.AktionBeenden();
                    NcEnvironment.Log.Info(Vorgang, null, Automatisiert, "Es wurden {0} von {1} Datensätzen übertragen.", lAnzahl, pTOs.Count);
                }
                catch (NexWarnException ex)
                {
                    NcEnvironment.Log.Warn(Vorgang, ex, Automatisiert, ex.Message);
                }
                catch (Exception ex) when (!(ex is ThreadAbortException))
                {
                    NcEnvironment.Log.Error(Vorgang, ex, Automatisiert, ex.Message);
                }
            }, () => true);
        }

        /// <summary>
        /// Reiht den Schritt als Aufgabe ein: mit den Fortschrittsmeldungen des Importfilters in der
        /// Statusanzeige, die am Ende (auch nach Abbruch oder Fehler) geschlossen wird.
        /// </summary>
        private NiTask AufgabeStarten(String pSchritt, Action pSchrittAusfuehren, Func<Boolean> pEndeMelden)
        {
            NiTaskGroup lTaskGroup = Automatisiert ? AutomatischeFilterTaskGroup : ManuelleFilterTaskGroup;
            String lName = String.Format("{0}{1}:{2}*{3}*{4}->{5}*{6}*{7}", VorgangsArt, pSchritt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name);
            return lTaskGroup.QueTask(lName, pParameter =>
            {
                ImportFilterItem.FortschrittsMeldung += StatusGeaendert;
                try
                {
                    pSchrittAusfuehren();
                }
                finally
                {
                    ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;
                    if (pEndeMelden())
                    {
                        VorgangBeendet();
                    }
                    if (View != null)
                    {
                        View.StatusAnzeigeBeenden();
                    }
                }
                return null;
            }, null, NeTaskPrioritaet.Normal);
        }

        /// <summary>
        /// Ein automatisierter Lauf ruft mit leeren Filterwerten ab.
        /// </summary>
        public override void AutomatisieungStarten()
        {
            Abrufen(new Dictionary<String, String>());
        }

        #endregion
    }
}
