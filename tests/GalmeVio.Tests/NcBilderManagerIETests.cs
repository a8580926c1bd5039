/*
 * Issue 7: Einstellungsseite des Bildermanagers auf der Seite Konfiguration, mit den eingebetteten
 * Einstellungen des PHP-Connectors (gegen das Stand-in-Skript stubs/PHPConnector).
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Bilder.BilderManager;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.Interface.PHPConnector;
using GalmeVio.Interface;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Fills in the image manager's settings page inside the configuration window, then checks what
    /// it stores and which status it reports. SeiteAusfuellen starts the program, adds the page
    /// under category Shop and selects its tree node. It then types values into named controls,
    /// clicks save and recomputes the status. The tests read the stored values back through new
    /// property objects for the same process. A correct password gives Erledigt and a wrong one
    /// NichtErledigt; without a connector, only the image fields are filled.
    /// </summary>
    public class NcBilderManagerIETests
    {
        /// <summary>
        /// Minimal process object: ID and label are settable, and both interface items are null.
        /// </summary>
        private class NcTestVorgang : NiVorgang
        {
            public event NdBezeichnungGeandert BezeichnungGeandertEvent;
            public String Bezeichnung { get; set; }
            public Int64 VorgangsID { get; set; }
            public NeVorgangsArten VorgangsArt { get; set; }
            public NiInterfaceItem ExportInterfaceItem { get { return null; } }
            public NiInterfaceItem ImportInterfaceItem { get { return null; } }
        }

        private static void Eingeben(Control pSeite, String pName, String pText)
        {
            // Searches all nested controls; indexing [0] throws when no control has that name, so
            // a renamed field fails the test here.
            pSeite.Controls.Find(pName, true)[0].Text = pText;
        }

        /// <summary>
        /// Zeigt die Seite des Vorgangs (mit oder ohne PHP-Connector) auf der Seite Konfiguration, gibt
        /// die Werte ein und speichert.
        /// </summary>
        private static NcBilderManagerIE SeiteAusfuellen(String pPasswort, Boolean pMitConnector = true)
        {
            NcHauptfenster lFenster = NcTestUmgebung.Starten();
            lFenster.Show();
            NcTestVorgang lVorgang = new NcTestVorgang { VorgangsID = 17, Bezeichnung = "Shop" };
            // With pMitConnector false the page gets a null connector controller; FilterKategorie
            // and Name match the node keys selected below.
            NcBilderManagerIE lSeite = new NcBilderManagerIE(pMitConnector ? new NcPHPConnectorController(lVorgang) : null, lVorgang) { FilterKategorie = "Shop", Name = "Bildermanager" };
            NcEnvironment.Konfiguration.EinstellungHinzufuegen(lSeite);
            TreeView lBaum = (TreeView)NcEnvironment.Konfiguration.Controls.Find("tvSeiten", false)[0];
            lBaum.SelectedNode = lBaum.Nodes["Shop"].Nodes["Bildermanager"];

            Eingeben(lSeite, "txtBilderOrdner", "bilder/artikel");
            Eingeben(lSeite, "txtBilderURL", "https://shop.example/bilder/");
            // The connector fields are filled only when a controller was passed.
            if (pMitConnector)
            {
                Eingeben(lSeite, "txtURL", NcPHPConnectorTests.URL);
                Eingeben(lSeite, "txtBenutzer", "galmevio");
                Eingeben(lSeite, "txtPasswort", pPasswort);
            }
            ((Button)lSeite.Controls.Find("btnSpeichern", true)[0]).PerformClick();
            // The status is recomputed after saving; with password "falsch" it must come out
            // NichtErledigt.
            lSeite.StatusErmitteln();
            return lSeite;
        }

        [Fact]
        public void SeiteSpeichertBilderordnerUndAdresseUndIstMitVerbindungErledigt()
        {
            NcBilderManagerIE lSeite = SeiteAusfuellen("galmevio");

            // A new property object reads the stored values, so this checks what was saved rather
            // than what the fields show.
            NcPropBilderManager lGespeichert = new NcPropBilderManager(lSeite.Vorgang);
            Assert.Equal("bilder/artikel", lGespeichert.BilderOrdner);
            Assert.Equal("https://shop.example/bilder/", lGespeichert.BilderURL);
            Assert.Equal(NcPHPConnectorTests.URL, new NcPropPHPConnector(lSeite.Vorgang).URL);
            Assert.Equal(NeEinstellungenStatus.Erledigt, lSeite.Status);
        }

        [Fact]
        public void SeiteOhneConnectorLaesstSichZeigenUndSpeichern()
        {
            NcBilderManagerIE lSeite = SeiteAusfuellen(null, false);

            Assert.Equal("bilder/artikel", new NcPropBilderManager(lSeite.Vorgang).BilderOrdner);
        }

        [Fact]
        public void OhneFunktionierendeVerbindungIstDieSeiteNichtErledigt()
        {
            NcBilderManagerIE lSeite = SeiteAusfuellen("falsch");

            Assert.Equal(NeEinstellungenStatus.NichtErledigt, lSeite.Status);
        }
    }
}
