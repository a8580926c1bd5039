/*
 * Issue 5, Aufgabe 2 (tagesaktueller Kurs vom Währungs-Webservice, dem Stand-in
 * stubs/WaehrungsServer, den .ci/run startet) und Issue 3, Aufgabe 2 (Brutto/Netto berechnen).
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcWaehrungsHelperTests
    {
        /// <summary>
        /// Address of the local currency web service the tests call. Those tests need that server
        /// running.
        /// </summary>
        internal const String WAEHRUNGSSERVER = "http://127.0.0.1:8731/webservice/CurrencyServerWebService.asmx";

        /// <summary>
        /// Minimal NiToGutschrift with a Tk set from the start, because BruttoNettoWerteBerechnen
        /// reads the member states from Tk.
        /// </summary>
        private class NcToGutschrift : NiToGutschrift
        {
            public String Name { get; set; }
            public String Bezeichnung { get; set; }
            public String Beschreibung { get; set; }
            public Double Steuersatz { get; set; }
            public Double GutschriftBrutto { get; set; }
            public Double GutschriftNetto { get; set; }
            public NiTkGutschrift Tk { get; set; } = new NcTkGutschrift();
        }

        /// <summary>
        /// Starts the program and switches to daily rates from pAdresse. It returns the settings
        /// object so a test can later change the address or the timeout.
        /// </summary>
        private static NcPropEinstellungen TagesaktuelleKurse(String pAdresse)
        {
            NcTestUmgebung.Starten();
            // Im Programm fragen die Filter-Tasks den Webservice ab, ohne den SynchronizationContext
            // des UI-Threads; Monos WCF wartet sonst auf die Nachrichtenschleife, die hier nicht läuft.
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            NcPropEinstellungen lEinstellungen = new NcPropEinstellungen { WaehrungskurseTagesaktuellBestimmen = true, WaehrungsWebserviceAdresse = pAdresse };
            return lEinstellungen;
        }

        [Fact]
        public void TagesaktuellerKursKommtVomWebserviceUndGiltDenTag()
        {
            NcPropEinstellungen lEinstellungen = TagesaktuelleKurse(WAEHRUNGSSERVER);

            Assert.Equal(1.1725, NcWaehrungsHelper.EuroUmrechznungsfaktorErmitteln("GBP"));

            // Nothing is expected to answer on port 9. Getting the same factor again shows that
            // the day's rate is kept and the service is not asked a second time.
            lEinstellungen.WaehrungsWebserviceAdresse = "http://127.0.0.1:9/";
            Assert.Equal(1.1725, NcWaehrungsHelper.EuroUmrechznungsfaktorErmitteln("GBP"));
        }

        [Fact]
        public void BruttoNettoWerteWerdenAusZweiGesetztenWertenBerechnet()
        {
            // The three ref values are reused; each call below overwrites them.
            double lBrutto = 0, lNetto = 0, lSatz = 0;
            NcToBestellPosition lPosition = new NcToBestellPosition { Bruttopreis = 119, Steuersatz = 19 };
            lPosition.Tk.Bruttopreis = lPosition.Tk.Steuersatz = NeToMemberStatus.Inhalt;
            NcWaehrungsHelper.BruttoNettoWerteBerechnen(lPosition, null, ref lBrutto, ref lNetto, ref lSatz);
            // Gross 119 at 19 % gives net 119 / 1.19 = 100.
            Assert.Equal(new[] { 119, 100, 19.0 }, new[] { lBrutto, Math.Round(lNetto, 6), lSatz });

            NcToVersandInformation lVersand = new NcToVersandInformation { VersandgebuehrenBrutto = 11.9, VersandgebuehrenNetto = 10 };
            lVersand.Tk.VersandgebuehrenBrutto = lVersand.Tk.VersandgebuehrenNetto = NeToMemberStatus.Inhalt;
            // Gross and net are both set, so the rate 7 passed in is not used. The rate follows as
            // 11.9 / 10 − 1 = 19 %, rounded because of floating point.
            NcWaehrungsHelper.BruttoNettoWerteBerechnen(lVersand, 7, ref lBrutto, ref lNetto, ref lSatz);
            Assert.Equal(new[] { 11.9, 10, 19.0 }, new[] { lBrutto, lNetto, Math.Round(lSatz, 6) });

            NcToZahlungsInformation lZahlung = new NcToZahlungsInformation { ZahlungsgebuehrenNetto = 5 };
            lZahlung.Tk.ZahlungsgebuehrenNetto = NeToMemberStatus.Inhalt;
            // Only net 5 is set and the object has no rate, so the 7 passed in applies: 5 × 1.07 =
            // 5.35.
            NcWaehrungsHelper.BruttoNettoWerteBerechnen(lZahlung, 7, ref lBrutto, ref lNetto, ref lSatz);
            Assert.Equal(new[] { 5.35, 5, 7.0 }, new[] { Math.Round(lBrutto, 6), lNetto, lSatz });

            NcToGebuehr lGebuehr = new NcToGebuehr { GebuehrNetto = 20, Steuersatz = 19 };
            lGebuehr.Tk.GebuehrNetto = lGebuehr.Tk.Steuersatz = NeToMemberStatus.Inhalt;
            // The object's own rate of 19 applies to net 20: 20 × 1.19 = 23.8.
            NcWaehrungsHelper.BruttoNettoWerteBerechnen(lGebuehr, null, ref lBrutto, ref lNetto, ref lSatz);
            Assert.Equal(23.8, Math.Round(lBrutto, 6));

            NcToGutschrift lGutschrift = new NcToGutschrift { GutschriftBrutto = 10.7 };
            lGutschrift.Tk.GutschriftBrutto = NeToMemberStatus.Inhalt;
            // Gross 10.7 at the passed 7 % gives 10.7 / 1.07 = 10.
            NcWaehrungsHelper.BruttoNettoWerteBerechnen(lGutschrift, 7, ref lBrutto, ref lNetto, ref lSatz);
            Assert.Equal(10, Math.Round(lNetto, 6));
        }

        [Fact]
        public void OhneSteuersatzOderOhnePreisGibtEsEinenFehler()
        {
            double lBrutto = 0, lNetto = 0, lSatz = 0;
            NcToGebuehr lGebuehr = new NcToGebuehr { GebuehrBrutto = 10 };
            lGebuehr.Tk.GebuehrBrutto = NeToMemberStatus.Inhalt;
            // Only a gross price is set, with no rate on the object and none passed in, so an
            // error is expected.
            Assert.Throws<NexException>(() => NcWaehrungsHelper.BruttoNettoWerteBerechnen(lGebuehr, null, ref lBrutto, ref lNetto, ref lSatz));

            lGebuehr.Tk.GebuehrBrutto = NeToMemberStatus.Leer;
            // With no price marked as content, the passed rate does not help and the expected
            // message is raised.
            Assert.Equal("Es muss der Brutto- oder der Nettopreis gesetzt sein.", Assert.Throws<NexException>(() => NcWaehrungsHelper.BruttoNettoWerteBerechnen(lGebuehr, 19, ref lBrutto, ref lNetto, ref lSatz)).Message);
        }

        [Fact]
        public void ManuellOhneKursFuerDieWaehrungGibtEsEinenFehler()
        {
            NcTestUmgebung.Starten();
            // With manual rates and none stored for USD in the fresh settings, the error must name
            // "USD->EUR".
            new NcPropEinstellungen().WaehrungskurseTagesaktuellBestimmen = false;

            NexException lFehler = Assert.Throws<NexException>(() => NcWaehrungsHelper.EuroUmrechznungsfaktorErmitteln("USD"));
            Assert.Contains("USD->EUR", lFehler.Message);
        }

        [Fact]
        public void UnbekannteWaehrungBeimWebserviceGibtEinenFehler()
        {
            TagesaktuelleKurse(WAEHRUNGSSERVER);

            // The service is expected to reject the unknown code, and the error must quote it.
            NexException lFehler = Assert.Throws<NexException>(() => NcWaehrungsHelper.EuroUmrechznungsfaktorErmitteln("XXX"));
            Assert.Contains("'XXX'", lFehler.Message);
        }

        [Fact]
        public void StummerWebserviceEndetNachDemVerbindungsTimeout()
        {
            // Port 0 gets a free port. The listener never accepts or answers, so only the
            // connection timeout can end the call.
            TcpListener lStumm = new TcpListener(IPAddress.Loopback, 0);
            lStumm.Start();
            NcPropEinstellungen lEinstellungen = TagesaktuelleKurse("http://127.0.0.1:" + ((IPEndPoint)lStumm.LocalEndpoint).Port + "/");
            lEinstellungen.VerbindungsTimeOut = 2;
            Stopwatch lUhr = Stopwatch.StartNew();

            Assert.Throws<NexException>(() => NcWaehrungsHelper.EuroUmrechznungsfaktorErmitteln("USD"));
            // With a 2 s timeout the call must take at least 1.5 s and end within 15 s.
            Assert.InRange(lUhr.Elapsed.TotalSeconds, 1.5, 15);
            lStumm.Stop();
        }
    }
}
