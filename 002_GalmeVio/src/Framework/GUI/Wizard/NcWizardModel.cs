/*
 * Basis der Modelle eines Assistenten: die Schritte sind die Einstellungsseiten, die die
 * Einstellungs-Delegaten (NdItemEinstellungErzeugen) des Unterobjekts für dessen Vorgang erzeugen.
 * Beim Wechsel wird die verlassene Seite gespeichert (wie im Hauptmenü ohne Rückfrage) und die neue
 * geladen; Fertigstellen speichert die aktuelle Seite, Abbrechen verwirft sie. Der Gesamtstatus ist
 * der erste Status einer Seite, der nicht Ok oder Erledigt ist.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.WizardNeu;

namespace GalmeVio.Framework.GUI.Wizard
{
    /// <summary>
    /// Modell eines Assistenten mit Einstellungsseiten als Schritten.
    /// </summary>
    public abstract class NcWizardModel
    {
        #region Ereignisse
        /// <summary>
        /// Meldet den neuen aktuellen Schritt.
        /// </summary>
        public event NcWizardView.NdWizardZustandWechselnClick WizardZustandGewechseltEvent;

        /// <summary>
        /// Meldet das Ende des Assistenten (Fertigstellen oder Abbrechen).
        /// </summary>
        public event NcWizardView.NdWizardButtonClick WizardBeendetEvent;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Die Schritte in ihrer Reihenfolge.
        /// </summary>
        public List<NiFilterItemEinstellung> WizardZustaende { get; } = new List<NiFilterItemEinstellung>();

        public NiFilterItemEinstellung AktuellerWizardZustand { get; private set; }

        public NeWizardErgebnis Ergebnis { get; private set; }

        /// <summary>
        /// Der Vorgang, für den die Einstellungsseiten erzeugt werden.
        /// </summary>
        protected abstract NiVorgang Vorgang { get; }

        /// <summary>
        /// Die Einstellungs-Delegaten, deren Seiten die Schritte sind.
        /// </summary>
        protected abstract IEnumerable<Dictionary<String, NdItemEinstellungErzeugen>> Einstellungen { get; }
        #endregion

        #region Methoden
        /// <summary>
        /// Erzeugt die Schritte neu.
        /// </summary>
        public void WizardZustaendeUndViewsErstellen()
        {
            WizardZustaende.Clear();
            AktuellerWizardZustand = null;
            Ergebnis = NeWizardErgebnis.Abgebrochen;
            foreach (Dictionary<String, NdItemEinstellungErzeugen> lEinstellungen in Einstellungen)
            {
                foreach (KeyValuePair<String, NdItemEinstellungErzeugen> lEinstellung in lEinstellungen)
                {
                    NiFilterItemEinstellung lSeite = lEinstellung.Value(Vorgang);
                    lSeite.Name = lEinstellung.Key;
                    lSeite.ButtonLeisteAnzeigen = false;
                    WizardZustaende.Add(lSeite);
                }
            }
        }

        /// <summary>
        /// Wechselt zu einem Schritt, wenn der aktuelle verlassen werden kann.
        /// </summary>
        public void WizardZustandWechseln(NiFilterItemEinstellung pZustand)
        {
            if (AktuellerWizardZustand != null && !AktuellerWizardZustand.BeforeControlVerlassen(false))
                return;
            AktuellerWizardZustand = pZustand;
            pZustand.OnControlAngezeigt();
            if (WizardZustandGewechseltEvent != null)
                WizardZustandGewechseltEvent(pZustand);
        }

        public void ZuNaechstemWizardZustandWechseln()
        {
            Int32 lIndex = WizardZustaende.IndexOf(AktuellerWizardZustand);
            if (lIndex + 1 < WizardZustaende.Count)
                WizardZustandWechseln(WizardZustaende[lIndex + 1]);
        }

        public void ZuLetztemWizardZustandWechseln()
        {
            Int32 lIndex = WizardZustaende.IndexOf(AktuellerWizardZustand);
            if (lIndex > 0)
                WizardZustandWechseln(WizardZustaende[lIndex - 1]);
        }

        public void WizardAbbrechen()
        {
            Beenden(NeWizardErgebnis.Abgebrochen);
        }

        /// <summary>
        /// Speichert den aktuellen Schritt und beendet den Assistenten; scheitert das Speichern,
        /// bleibt er offen.
        /// </summary>
        public void WizardSpeichernUndBeenden()
        {
            if (AktuellerWizardZustand == null || AktuellerWizardZustand.BeforeControlVerlassen(false))
                Beenden(NeWizardErgebnis.Fertiggestellt);
        }

        public NeEinstellungenStatus GesamtStatusErmitteln()
        {
            foreach (NiFilterItemEinstellung lZustand in WizardZustaende)
            {
                lZustand.StatusErmitteln();
                if (lZustand.Status != null && lZustand.Status != NeEinstellungenStatus.Ok && lZustand.Status != NeEinstellungenStatus.Erledigt)
                    return lZustand.Status.Value;
            }
            return NeEinstellungenStatus.Ok;
        }

        private void Beenden(NeWizardErgebnis pErgebnis)
        {
            Ergebnis = pErgebnis;
            if (WizardBeendetEvent != null)
                WizardBeendetEvent();
        }
        #endregion
    }
}
