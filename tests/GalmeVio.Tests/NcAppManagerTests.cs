/*
 * Issue 12: Apps der Startseite ohne WPF: Registrierung der AppTypen beim Start, Speichern und
 * Laden der Apps einer Seite.
 */
using System.Linq;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.Apps.AppManager;
using GalmeVio.Framework.General;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Checks the start page's app manager without a UI. It tests which app types the program start
    /// registers, that a page's created, renamed and deleted apps survive a simulated restart, and
    /// that an Appsystem app stays single on a page across restarts. Every restart is a new
    /// NcAppManager from Neustart, so what it finds must come from the settings file.
    /// </summary>
    public class NcAppManagerTests
    {
        private class NcTestApp : NcApp
        {
            public NcTestApp(int pID) : base(pID) { Typ = "Test"; }
        }

        /// <summary>
        /// Ein AppManager wie nach einem Neustart: Einstellungen frisch aus der Datei, Testtyp registriert.
        /// </summary>
        private static NcAppManager Neustart(NeAppSichtbarkeit pSichtbarkeit = NeAppSichtbarkeit.Marktplatz)
        {
            // Assigning Datei to itself runs its setter again, which is how Neustart imitates a
            // restart.
            NcEinstellungen.Datei = NcEinstellungen.Datei;
            NcAppManager lManager = new NcAppManager();
            lManager.AppTypRegistrieren(new NcAppTyp("Test", "Test", "Testapp", null, pSichtbarkeit, (id, seite) => new NcTestApp(id)));
            return lManager;
        }

        [Fact]
        public void StartRegistriertDenAppManager()
        {
            NcTestUmgebung.Starten();
            // Single fails if the start registered any type besides the AppManager.
            NiAppTyp lTyp = NcEnvironment.AppManager.AppTypen.Single();
            Assert.Equal("AppManager", lTyp.Typ);
            Assert.True(lTyp.AppSichtbarkeit.HasFlag(NeAppSichtbarkeit.Marktplatz | NeAppSichtbarkeit.Appsystem));
        }

        [Fact]
        public void AppsWerdenGespeichertUndBeimNaechstenStartGeladen()
        {
            NcTestUmgebung.NeueEinstellungen();
            NcAppManager lManager = Neustart();
            NiApp lApp = lManager.AppErstellen(7, null, "Test");
            // The second app is deleted at once, so only the first may come back on load; two
            // loaded apps would mean the deletion was not stored.
            lManager.AppLoeschen(lManager.AppErstellen(7, null, "Test"));
            lApp.Bezeichnung = "Umsatz";
            lManager.AppGeandert(lApp);

            NiApp lGeladen = Neustart().AppsLaden(7, null).Single();
            Assert.Equal(lApp.ID, lGeladen.ID);
            Assert.Equal("Umsatz", lGeladen.Bezeichnung);
        }

        [Fact]
        public void AppsystemAppStehtGenauEinmalAufJederSeite()
        {
            NcTestUmgebung.NeueEinstellungen();
            // Two restarts that each load page 3 must still give one app, so an existing Appsystem
            // app is not added a second time.
            Assert.Single(Neustart(NeAppSichtbarkeit.Appsystem).AppsLaden(3, null));
            Assert.Single(Neustart(NeAppSichtbarkeit.Appsystem).AppsLaden(3, null));
        }
    }
}
