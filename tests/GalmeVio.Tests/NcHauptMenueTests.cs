/*
 * Issue 2: Start, Hauptfenster und Hauptmenü.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Interface;
using TabControl = LidorSystems.IntegralUI.Containers.TabControl;
using TabPage = LidorSystems.IntegralUI.Containers.TabPage;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Checks the main window that NcTestUmgebung.Starten returns: the window and its tab menu are
    /// registered as NcEnvironment.Design and NcEnvironment.HauptMenue, and a Vorgang's menu entry
    /// appears under its page, follows a rename and goes away again. It also checks that switching
    /// pages notifies a control set through SetKonfiguration, and that the status display opens and
    /// closes. Each test starts the program afresh and reaches tab pages through Seite, which
    /// expects the tab control as the first child of TabMenue.
    /// </summary>
    public class NcHauptMenueTests
    {
        /// <summary>
        /// Minimal NiVorgang whose Bezeichnung setter raises BezeichnungGeandertEvent, so the test
        /// can see whether a menu entry follows a renamed Vorgang; both interface items return
        /// null.
        /// </summary>
        internal class NcTestVorgang : NiVorgang
        {
            private String mBezeichnung;
            public event NdBezeichnungGeandert BezeichnungGeandertEvent;
            public String Bezeichnung
            {
                get { return mBezeichnung; }
                // The event fires on every assignment, including the one in an object initializer
                // before anything has subscribed; the null check keeps that first set from
                // throwing.
                set { mBezeichnung = value; if (BezeichnungGeandertEvent != null) BezeichnungGeandertEvent(this); }
            }
            public Int64 VorgangsID { get; set; }
            public NeVorgangsArten VorgangsArt { get; set; }
            public NiInterfaceItem ExportInterfaceItem { get { return null; } }
            public NiInterfaceItem ImportInterfaceItem { get { return null; } }
        }

        private static TabPage Seite(NcHauptfenster pFenster, String pKey)
        {
            // Pages are looked up by key, so the key "KundenUpdate" and the shown text "Kunden
            // Update" differ; a different first child breaks the cast.
            return ((TabControl)pFenster.TabMenue.Controls[0]).Pages[pKey];
        }

        [Fact]
        public void StartZeigtHauptfensterMitDenSeitenDesHauptmenues()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();

            Assert.Same(lFenster, NcEnvironment.Design);
            Assert.Same(lFenster.TabMenue, NcEnvironment.HauptMenue);
            Assert.Same(lFenster.TabMenue, lFenster.Hauptmenue.Control);
            Assert.Equal("Kunden Update", Seite(lFenster, "KundenUpdate").Text);
            Assert.Equal("Konfiguration", Seite(lFenster, "Konfiguration").Text);
        }

        [Fact]
        public void VorgangWirdEintragUnterSeinerSeiteUndWiederEntfernt()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            // The window is shown because Control.Visible reads false for any page of a form that
            // is not shown, which would defeat the visibility checks below.
            lFenster.Show();
            NiMenue lMenue = NcEnvironment.HauptMenue;
            NcTestVorgang lVorgang = new NcTestVorgang { VorgangsID = 7, VorgangsArt = NeVorgangsArten.UpdateKunde, Bezeichnung = "Shop nach Warenwirtschaft" };

            NiHauptMenueEintrag lEintrag = lMenue.AddVorgang(lVorgang, new UserControl());

            // A second Vorgang with the same VorgangsID and VorgangsArt must return the very same
            // entry, so the menu holds at most one entry for that pair, not one per object.
            Assert.Same(lEintrag, lMenue.AddVorgang(new NcTestVorgang { VorgangsID = 7, VorgangsArt = NeVorgangsArten.UpdateKunde }, new UserControl()));
            Assert.Same(lEintrag, lMenue.GetHauptMenueEintraege(NeVorgangsArten.UpdateKunde).Single());
            // The first UpdateKunde entry makes the KundenUpdate page visible; once the entry is
            // removed the page is hidden again.
            Assert.True(Seite(lFenster, "KundenUpdate").Visible);
            lVorgang.Bezeichnung = "Umbenannt";
            // Setting Bezeichnung after adding must reach the entry's Text, so the entry has to be
            // subscribed to BezeichnungGeandertEvent.
            Assert.Equal("Umbenannt", ((Control)lEintrag).Text);
            Assert.Single(lMenue.GetHauptMenueEintraege());

            lMenue.RemoveVorgang(lVorgang);

            Assert.Empty(lMenue.GetHauptMenueEintraege(NeVorgangsArten.UpdateKunde));
            Assert.False(Seite(lFenster, "KundenUpdate").Visible);
            // Unlike UpdateKunde, a Vorgang of type KundeDelete is expected to be rejected with
            // NexException.
            Assert.Throws<GalmeVio.Framework.General.Exceptions.NexException>(() => lMenue.AddVorgang(new NcTestVorgang { VorgangsID = 8, VorgangsArt = NeVorgangsArten.KundeDelete }, new UserControl()));
        }

        [Fact]
        public void SeitenwechselBenachrichtigtUndSetMethodenBelegenIhreSeite()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            NcSplitContainerFreiBenachrichtigung lKonfiguration = new NcSplitContainerFreiBenachrichtigung();
            NcEnvironment.HauptMenue.SetKonfiguration(lKonfiguration);
            TabControl lTabControl = (TabControl)lFenster.TabMenue.Controls[0];

            // Selecting Konfiguration and then Apps should call OnControlAngezeigt once and then
            // BeforeControlVerlassen once, in that order, which Meldungen records.
            lTabControl.SelectedPage = Seite(lFenster, "Konfiguration");
            lTabControl.SelectedPage = Seite(lFenster, "Apps");

            // SetKonfiguration must place the control as the only child of the Konfiguration page.
            Assert.Same(lKonfiguration, Seite(lFenster, "Konfiguration").Controls.Cast<Control>().Single());
            Assert.Equal(new[] { "angezeigt", "verlassen" }, lKonfiguration.Meldungen);
        }

        /// <summary>
        /// Records each notification call in order; BeforeControlVerlassen always returns true, as
        /// if leaving the page were allowed.
        /// </summary>
        private class NcSplitContainerFreiBenachrichtigung : UserControl, GalmeVio.Common.Framework.GUI.NiBenachrichtigungsControl
        {
            public readonly System.Collections.Generic.List<String> Meldungen = new System.Collections.Generic.List<String>();
            public void OnControlAngezeigt() { Meldungen.Add("angezeigt"); }
            public Boolean BeforeControlVerlassen(Boolean pSpeichernAbfragen) { Meldungen.Add("verlassen"); return true; }
        }

        [Fact]
        public void StatusanzeigeOeffnetUndSchliesst()
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            // The cast expects the design's StatusAnzeige to be an NcStatusAnzeige; Offen is read
            // on that type, while Schliessen is called through the interface.
            NcStatusAnzeige lAnzeige = (NcStatusAnzeige)NcEnvironment.Design.StatusAnzeige;

            lAnzeige.Anzeigen("Kunden abrufen", "Bitte warten ...");
            Assert.True(lAnzeige.Offen);

            NcEnvironment.Design.StatusAnzeige.Schliessen();
            Assert.False(lAnzeige.Offen);
        }
    }
}
