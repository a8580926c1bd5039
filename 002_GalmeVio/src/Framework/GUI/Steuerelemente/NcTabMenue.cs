/*
 * Runs a left-hand tab menu built from one main tab control, where each category page holds its
 * own nested tab control. AddVorgang wraps a view in an NcHauptMenueEintrag page and puts it into
 * the nested control chosen by the process type; RemoveVorgang takes it out again. Both find
 * existing entries by VorgangsID through GetHauptMenueEintraege, which uses the same
 * type-to-control mapping. The page-change handlers on the main and nested controls tell hosted
 * controls when their page is left or shown. The Apps, Konfiguration and Automatisierung pages
 * instead hold a single control that the Set methods replace, and all page lookups use the Key
 * strings set by the designer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Containers;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Einstellungen;
using TabControl = LidorSystems.IntegralUI.Containers.TabControl;
using TabPage = LidorSystems.IntegralUI.Containers.TabPage;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary> 
    /// Standardmenü in Form von Reitern/Tabs.
    /// </summary>
    public partial class NcTabMenue : UserControl, NiMenue
    {
        #region Konstruktor
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public NcTabMenue()
        {
            // The library license call comes before InitializeComponent so that it runs before any
            // of the library's tab controls are constructed.
            if (DesignMode) //Wegen Design-Designfehlern.
                TabControl.License("YOUR-INTEGRALUI-LICENSE-KEY");

            // Builds the main tab control, its pages and the seven nested tab controls, and wires
            // the four page-change handlers.
            InitializeComponent();
        }
        #endregion
        #region Methoden
        #region Events
        /// <summary>
        /// Fires before the main selection moves, so SelectedPage is still the page being left.
        /// Only that page's direct children are checked; a page holding a nested tab control
        /// therefore offers only that tab control here, not the controls inside its pages.
        /// </summary>
        private void tcHauptMenue_SelectedPageChanging(object sender, ObjectCancelEventArgs e)
        {
            // Eventmethode, die ein Control über die gerade verlassene Seite benachrichtigt.
            if (tcHauptMenue.SelectedPage != null)
            {
                // A page with no controls, such as a placeholder page, simply yields an empty
                // loop.
                foreach (Control lControl in tcHauptMenue.SelectedPage.Controls)
                {
                    if (lControl is NiBenachrichtigungsControl)
                    {
                        if (!(lControl as NiBenachrichtigungsControl).BeforeControlVerlassen(true))
                            e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Fires after the selection has moved, so SelectedPage is now the page being shown and its
        /// direct children get OnControlAngezeigt.
        /// </summary>
        private void tcHauptMenue_SelectedPageChanged(object sender, ObjectEventArgs e)
        {
            // Eventmethode, die ein Control über die neu ausgewählte Seite benachrichtigt.
            if (tcHauptMenue.SelectedPage != null)
            {
                foreach (Control lControl in tcHauptMenue.SelectedPage.Controls)
                {
                    if (lControl is NiBenachrichtigungsControl)
                    {
                        (lControl as NiBenachrichtigungsControl).OnControlAngezeigt();
                    }

                    // The placement of a nested tab strip is re-read from the program settings on
                    // every visit, so a changed setting takes effect the next time the page is
                    // shown. Oben maps to Top and Rechts to Right; any other value leaves the
                    // placement the control already has.
                    if (lControl is TabControl)
                    {
                        // TabControls, wenn vorhanden.
                        // Platzierung/Anordnung der Reiter im Tabsteuerelement festlegen.
                        if (NcEnvironment.ProgrammEinstellungen.PlatzierungReiter == NePlatzierungReiter.Oben)
                        {
                            (lControl as TabControl).TabStripPlacement = TabStripPlacement.Top;
                        }
                        else if (NcEnvironment.ProgrammEinstellungen.PlatzierungReiter == NePlatzierungReiter.Rechts)
                        {
                            (lControl as TabControl).TabStripPlacement = TabStripPlacement.Right;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shared by all seven nested tab controls; the sender tells which one is changing, and the
        /// type check guards the casts below.
        /// </summary>
        private void TabControl_SelectedPageChanging(object sender, ObjectCancelEventArgs e)
        {
            // Eventmethode, die ein Control über die gerade verlassene Seite benachrichtigt.
            if (sender != null && sender is TabControl && (sender as TabControl).SelectedPage != null)
            {
                foreach (Control lControl in (sender as TabControl).SelectedPage.Controls)
                {
                    if (lControl is NiBenachrichtigungsControl)
                    {
                        if (!(lControl as NiBenachrichtigungsControl).BeforeControlVerlassen(true))
                            e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Counterpart of the handler above for the page just selected in a nested tab control. It
        /// notifies only that page's direct children, which for AddVorgang entries is the docked
        /// view.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, ObjectEventArgs e)
        {
            // Eventmethode, die ein Control über die neu ausgewählte Seite benachrichtigt.
            if (sender != null && sender is TabControl && (sender as TabControl).SelectedPage != null)
            {
                foreach (Control lControl in (sender as TabControl).SelectedPage.Controls)
                {
                    if (lControl is NiBenachrichtigungsControl)
                    {
                        (lControl as NiBenachrichtigungsControl).OnControlAngezeigt();
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed per process in AddVorgang. It looks up the entry among the pages of the
        /// nested control for the process type and copies the new name into the tab text. If the
        /// entry has already been removed, no match is found and nothing changes.
        /// </summary>
        void pVorgang_BezeichnungGeandertEvent(NiVorgang pVorgang)
        {
            //Den Menueeintrag des Vorgangs ermitteln...
            List<NiHauptMenueEintrag> lMenueEintraege = GetHauptMenueEintraege(pVorgang.VorgangsArt);

            // The cast below assumes the matched page is an NcHauptMenueEintrag, which holds for
            // pages created by AddVorgang.
            NiHauptMenueEintrag lMenuEintrag = lMenueEintraege.Where(v => v.Vorgang.VorgangsID == pVorgang.VorgangsID).FirstOrDefault();

            if (lMenuEintrag != null)
            {
                //...und die Bezeichnung im Menueeintrag aktualisieren.
                ((NcHauptMenueEintrag)lMenuEintrag).Text = pVorgang.Bezeichnung;
            }
        }
        #endregion
        #region Zugriff Hauptmenü

        /// <summary>
        /// Fügt dem Hauptmenü einen Vorgang hinzu.
        /// </summary>
        public NiHauptMenueEintrag AddVorgang(NiVorgang pVorgang, UserControl pView)
        {
            // A null process or view is not an error; the method returns null without touching the
            // menu.
            if (pVorgang == null || pView == null)
                return null;

            //Soll der Vorgang nur einfach existieren?
            List<NiHauptMenueEintrag> lMenueEintrage = GetHauptMenueEintraege(pVorgang.VorgangsArt);

            // Matching is by VorgangsID only, so a different process object with the same ID
            // counts as already present.
            NiHauptMenueEintrag lMenueEintrag = lMenueEintrage.Where(v => v.Vorgang.VorgangsID == pVorgang.VorgangsID).FirstOrDefault();

            // Returning the existing entry early also prevents a second event subscription for the
            // same process.
            if (lMenueEintrag != null)
            {
                //Existiert bereits. Vorgang ohne Hinzuzufügen zurückgeben.
                return lMenueEintrag;
            }

            //Der Vorgang existiert noch nicht.
            NcHauptMenueEintrag lHauptMenueEintrag = new NcHauptMenueEintrag(pVorgang);
            // The view fills the whole entry page.
            pView.Dock = DockStyle.Fill;
            lHauptMenueEintrag.Controls.Add(pView);

            // Both locals are set in every case of the switch; an unknown type leaves through the
            // exception instead.
            TabControl lTabControl = null;
            TabPage lTabPage = null;

            //Den Vorgang der TabPage für den Vorgangstyp zufügen.
            switch (pVorgang.VorgangsArt)
            {
                //Artikel
                case NeVorgangsArten.ArtikelKatalogKategorie:
                    // Both ArtikelKatalogKategorie and Artikel map to tcArtikel, so processes of
                    // both types share the Artikel page and one entry list. For example, adding
                    // one of each makes tcArtikel hold two pages.
                    lTabControl = tcArtikel;
                    lTabPage = tcHauptMenue.Pages["Artikel"];
                    break;
                //Artikel
                case NeVorgangsArten.ArtikelKatalogKategorieUpdate:
                    // The update variants of the article types likewise share tcArtikelUpdate and
                    // the ArtikelUpdate page.
                    lTabControl = tcArtikelUpdate;
                    lTabPage = tcHauptMenue.Pages["ArtikelUpdate"];
                    break;
                //Bestellungen
                case NeVorgangsArten.Bestellung:
                    lTabControl = tcBestellungen;
                    lTabPage = tcHauptMenue.Pages["Bestellungen"];
                    break;
                //Bestellungen
                case NeVorgangsArten.BestellungUpdate:
                    lTabControl = tcBestellungenUpdate;
                    lTabPage = tcHauptMenue.Pages["BestellungenUpdate"];
                    break;
                //Kunden
                case NeVorgangsArten.Kunde:
                    lTabControl = tcKunden;
                    lTabPage = tcHauptMenue.Pages["Kunden"];
                    break;
                //Kunden
                case NeVorgangsArten.UpdateKunde:
                    lTabControl = tcKundenUpdate;
                    lTabPage = tcHauptMenue.Pages["KundenUpdate"];
                    break;
                //Artikel
                case NeVorgangsArten.Artikel:
                    lTabControl = tcArtikel;
                    lTabPage = tcHauptMenue.Pages["Artikel"];
                    break;
                //Artikel
                case NeVorgangsArten.UpdateArtikel:
                    lTabControl = tcArtikelUpdate;
                    lTabPage = tcHauptMenue.Pages["ArtikelUpdate"];
                    break;
                //Buchungen
                case NeVorgangsArten.AuftragBeleg:
                    lTabControl = tcBuchungen;
                    lTabPage = tcHauptMenue.Pages["Buchungen"];
                    break;
                default:
                    // GetHauptMenueEintraege above applies the same mapping and throws the same
                    // exception first, so the two switches must be kept alike.
                    throw new NexException(Texte.ID_163, pVorgang.VorgangsArt);
            }

            // Adding the page to the nested control makes the new entry a tab in that control's
            // strip.
            lTabControl.Pages.Add(lHauptMenueEintrag);

            // After the add the count is at least one, so the category page in the main menu is
            // made visible as soon as it has an entry.
            if (lTabControl.Pages.Count > 0)
                lTabPage.Visible = true;

            // This subscription is undone in RemoveVorgang; removing with a new delegate works
            // because delegates compare equal by target and method.
            pVorgang.BezeichnungGeandertEvent += new NdBezeichnungGeandert(pVorgang_BezeichnungGeandertEvent);

            return lHauptMenueEintrag;
        }

        /// <summary>
        /// Entfernt einen Vorgang aus dem Hauptmenü.
        /// </summary>
        /// <param name="pVorgang">Zu entfernender Vorgang.</param>
        public void RemoveVorgang(NiVorgang pVorgang)
        {
            // A null process is ignored, but an unsupported type still throws through
            // GetHauptMenueEintraege below.
            if (pVorgang == null)
                return;

            //Soll der Vorgang nur einfach existieren?
            List<NiHauptMenueEintrag> lMenueEintrage = GetHauptMenueEintraege(pVorgang.VorgangsArt);

            NiHauptMenueEintrag lMenueEintrag = lMenueEintrage.Where(v => v.Vorgang.VorgangsID == pVorgang.VorgangsID).FirstOrDefault();

            // If no entry with this VorgangsID exists, the call does nothing, so removing twice is
            // harmless.
            if (lMenueEintrag != null)
            {
                TabControl lTabControl = null;
                TabPage lTabPage = null;

                //TabControl und TabPage für den Vorgangstyp ermitteln.
                switch (pVorgang.VorgangsArt)
                {
                    //Artikel
                    case NeVorgangsArten.ArtikelKatalogKategorie:
                        lTabControl = tcArtikel;
                        lTabPage = tcHauptMenue.Pages["Artikel"];
                        break;
                    //Artikel
                    case NeVorgangsArten.ArtikelKatalogKategorieUpdate:
                        lTabControl = tcArtikelUpdate;
                        lTabPage = tcHauptMenue.Pages["ArtikelUpdate"];
                        break;
                    //Bestellungen
                    case NeVorgangsArten.Bestellung:
                        lTabControl = tcBestellungen;
                        lTabPage = tcHauptMenue.Pages["Bestellungen"];
                        break;
                    //Bestellungen
                    case NeVorgangsArten.BestellungUpdate:
                        lTabControl = tcBestellungenUpdate;
                        lTabPage = tcHauptMenue.Pages["BestellungenUpdate"];
                        break;
                    //Kunden
                    case NeVorgangsArten.Kunde:
                        lTabControl = tcKunden;
                        lTabPage = tcHauptMenue.Pages["Kunden"];
                        break;
                    //Kunden
                    case NeVorgangsArten.UpdateKunde:
                        lTabControl = tcKundenUpdate;
                        lTabPage = tcHauptMenue.Pages["KundenUpdate"];
                        break;
                    //Artikel
                    case NeVorgangsArten.Artikel:
                        lTabControl = tcArtikel;
                        lTabPage = tcHauptMenue.Pages["Artikel"];
                        break;
                    //Artikel
                    case NeVorgangsArten.UpdateArtikel:
                        lTabControl = tcArtikelUpdate;
                        lTabPage = tcHauptMenue.Pages["ArtikelUpdate"];
                        break;
                    //Buchungen
                    case NeVorgangsArten.AuftragBeleg:
                        lTabControl = tcBuchungen;
                        lTabPage = tcHauptMenue.Pages["Buchungen"];
                        break;
                    default:
                        throw new NexException(Texte.ID_163, pVorgang.VorgangsArt);
                }

                // Only the entry page is removed from the nested control; the docked view remains
                // its child.
                lTabControl.Pages.Remove(lMenueEintrag);

                // Hides the category page once its last entry is gone. For example, with two
                // Kunden entries the first removal leaves a count of one and the page stays
                // visible; the second brings it to zero and hides it.
                if (lTabControl.Pages.Count <= 0)
                    lTabPage.Visible = false;

                // Unsubscribing stops later name changes from reaching the removed entry.
                pVorgang.BezeichnungGeandertEvent -= new NdBezeichnungGeandert(pVorgang_BezeichnungGeandertEvent);
            }
        }

        /// <summary>
        /// Gibt alle Einträge im Hauptmenü zurück, die auf Vorgangsebene liegen.
        /// </summary>
        /// <param name="pVorgangsArt">Vorgangsart, für die Einträge zurückzugeben sind.</param>
        /// <returns>Hauptmenüeinträge auf Prozessebene.</returns>
        public List<NiHauptMenueEintrag> GetHauptMenueEintraege(NeVorgangsArten pVorgangsArt)
        {
            // This switch is the shared mapping from process type to nested tab control;
            // AddVorgang, RemoveVorgang and the name-change handler all depend on it.
            TabControl lTabControl = null;

            //TabControl für den Vorgangstyp ermitteln.
            switch (pVorgangsArt)
            {
                //Artikel
                case NeVorgangsArten.ArtikelKatalogKategorie:
                    lTabControl = tcArtikel;
                    break;
                //Artikel
                case NeVorgangsArten.ArtikelKatalogKategorieUpdate:
                    lTabControl = tcArtikelUpdate;
                    break;
                //Bestellungen
                case NeVorgangsArten.Bestellung:
                    lTabControl = tcBestellungen;
                    break;
                //Bestellungen
                case NeVorgangsArten.BestellungUpdate:
                    lTabControl = tcBestellungenUpdate;
                    break;
                //Kunden
                case NeVorgangsArten.Kunde:
                    lTabControl = tcKunden;
                    break;
                //Kunden
                case NeVorgangsArten.UpdateKunde:
                    lTabControl = tcKundenUpdate;
                    break;
                //Artikel
                case NeVorgangsArten.Artikel:
                    lTabControl = tcArtikel;
                    break;
                //Artikel
                case NeVorgangsArten.UpdateArtikel:
                    lTabControl = tcArtikelUpdate;
                    break;
                //Buchungen
                case NeVorgangsArten.AuftragBeleg:
                    lTabControl = tcBuchungen;
                    break;
                default:
                    return new List<NiHauptMenueEintrag>();
            }

            List<NiHauptMenueEintrag> lFinalEintraege = new List<NiHauptMenueEintrag>();

            // Each page is cast to NiHauptMenueEintrag as it is enumerated, so every page in a
            // nested control must implement that interface.
            foreach (NiHauptMenueEintrag lPage in lTabControl.Pages)
            {
                lFinalEintraege.Add(lPage);
            }

            // A new list is returned, so a caller changing it does not change the menu.
            return lFinalEintraege;
        }

        /// <summary>
        /// Walks every value of NeVorgangsArten through the overload above, which gives an empty
        /// list for any value it has no nested control for.
        /// </summary>
        public List<NiHauptMenueEintrag> GetHauptMenueEintraege()
        {
            List<NiHauptMenueEintrag> lFinalEintraege = new List<NiHauptMenueEintrag>();

            foreach (NeVorgangsArten lVorgangsArt in Enum.GetValues(typeof(NeVorgangsArten)))
            {
                List<NiHauptMenueEintrag> lMenueEintraege = GetHauptMenueEintraege(lVorgangsArt);

                if (lMenueEintraege != null && lMenueEintraege.Count > 0)
                {
                    lFinalEintraege.AddRange(lMenueEintraege);
                }
            }

            return lFinalEintraege;
        }

        /// <summary>
        /// Weist dem Hauptmenü eine (aktive) App zu, die daraufhin angezeigt wird.
        /// </summary>
        /// <param name="pApps">Aktive Apps.</param>
        public void SetAppSeite(Control pApps)
        {
            // The Apps page holds exactly one control: the old one is detached first and then the
            // new one is docked. A null argument fails at the Dock assignment, after the page has
            // already been cleared.
            tcHauptMenue.Pages["Apps"].Controls.Clear();

            pApps.Dock = DockStyle.Fill;
            tcHauptMenue.Pages["Apps"].Controls.Add(pApps);
        }
        /// <summary>
        /// Weist dem Hauptmenü die Konfiguration zu.
        /// </summary>
        /// <param name="pKonfiguration">Konfiguration der/-s Apps.</param>
        public void SetKonfiguration(Control pKonfiguration)
        {
            // Same replace pattern as SetAppSeite, applied to the page with the Key Konfiguration.
            tcHauptMenue.Pages["Konfiguration"].Controls.Clear();

            pKonfiguration.Dock = DockStyle.Fill;
            tcHauptMenue.Pages["Konfiguration"].Controls.Add(pKonfiguration);
        }
        /// <summary>
        /// Weist dem Hauptmenü die Automatisierung zu.
        /// </summary>
        /// <param name="pAutomatisierung">Automatisierung der/-s Apps.</param>
        public void SetAutomatisierung(Control pAutomatisierung)
        {
            // Same replace pattern, applied to the page with the Key Automatisierung.
            tcHauptMenue.Pages["Automatisierung"].Controls.Clear();

            pAutomatisierung.Dock = DockStyle.Fill;
            tcHauptMenue.Pages["Automatisierung"].Controls.Add(pAutomatisierung);
        }
        /// <summary>
        /// Wählt im Hauptmenü den App-Reiter/-Seite aus.
        /// </summary>
        public void SelectAppSeite()
        {
            // Setting SelectedPage raises the main control's changing and changed events, so the
            // page being left and the Apps page's controls are notified as with a click.
            tcHauptMenue.SelectedPage = tcHauptMenue.Pages["Apps"];
        }
        #endregion
        #endregion
    }
}
