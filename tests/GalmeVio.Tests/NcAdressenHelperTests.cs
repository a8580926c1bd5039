/*
 * Issue 3, Aufgabe 1: Adressen einer Bestellung wählen, vergleichen, zerlegen und einordnen
 * (NcAdressenHelper).
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.General.Helper;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Tests of NcAdressenHelper on hand-built orders and addresses. An address counts only where
    /// its Tk status is Inhalt, so the helpers below set those statuses explicitly.
    /// </summary>
    public class NcAdressenHelperTests
    {
        /// <summary>
        /// Only Firma and Strasse are marked Inhalt. Hausnummer is set but its status is left
        /// alone, so a test can clear Firma (as at 901) to take the company out of the comparison.
        /// </summary>
        private static NcToAdresse Adresse(String pFirma, String pStrasse, String pHausnummer = null)
        {
            NcToAdresse lAdresse = new NcToAdresse { Firma = pFirma, Strasse = pStrasse, Hausnummer = pHausnummer };
            lAdresse.Tk.Firma = NeToMemberStatus.Inhalt;
            lAdresse.Tk.Strasse = NeToMemberStatus.Inhalt;
            return lAdresse;
        }

        /// <summary>
        /// Marks the billing address, the customer, the customer address and the standard addresses
        /// as Inhalt. The order's own Lieferadresse stays unmarked, which lets the ranking test
        /// switch it on later.
        /// </summary>
        private static NcToBestellung Bestellung(NiToAdresse pRechnung, NiToAdresse pKunde, NiToAdresse pStandardLiefer)
        {
            NcToBestellung lBestellung = new NcToBestellung { Rechnungsadresse = pRechnung, Kunde = new NcToKunde() };
            lBestellung.Kunde.KundenAdresse = pKunde;
            lBestellung.Kunde.StandardAdressen = new Dictionary<NeAdressTyp, NiToAdresse> { { NeAdressTyp.Standard_Lieferadresse, pStandardLiefer } };
            lBestellung.Tk.Rechnungsadresse = lBestellung.Tk.Kunde = NeToMemberStatus.Inhalt;
            lBestellung.Kunde.Tk.KundenAdresse = lBestellung.Kunde.Tk.StandardAdressen = NeToMemberStatus.Inhalt;
            return lBestellung;
        }

        [Fact]
        public void AdressenWaehlenVergleichenZerlegenUndEinordnen()
        {
            NcToAdresse lRechnung = Adresse("Muster GmbH", "Hauptstraße", "12");
            NcToAdresse lKunde = Adresse(null, "Nebenweg 3");
            NcToAdresse lLiefer = Adresse("DHL", "Packstation 101");
            NcToBestellung lBestellung = Bestellung(lRechnung, lKunde, lLiefer);

            // With no delivery address marked on the order, the customer's standard delivery
            // address is expected.
            Assert.Same(lLiefer, NcAdressenHelper.LieferadresseErmitteln(lBestellung));
            Assert.Same(lRechnung, NcAdressenHelper.RechnungsadresseErmitteln(lBestellung));
            Assert.Same(lKunde, NcAdressenHelper.KundenadresseErmitteln(lBestellung));

            // The second entry is expected to match lRechnung despite the case difference, the
            // trailing space, "str." for "straße" and the house number written into the street
            // ("Hauptstraße" + "12" against "hauptstr. 12").
            List<NiToAdresse> lBestehende = new List<NiToAdresse> { lKunde, Adresse("muster gmbh ", "hauptstr. 12") };
            Assert.Same(lBestehende[1], NcAdressenHelper.PruefenObAdresseBereitsVorhanden(lRechnung, lBestehende));

            // "Hauptstr. 12a" splits at the last blank. The letter suffix stays with the number,
            // giving "Hauptstr." and "12a".
            String lStrasse = "Hauptstr. 12a", lHausNr = null;
            NcAdressenHelper.StrasseInStrasseUndHausNrAusplitten(ref lStrasse, ref lHausNr);
            Assert.Equal(new[] { "Hauptstr.", "12a" }, new[] { lStrasse, lHausNr });

            // Detected through the street text "Packstation 101"; the Firma "DHL" is not what
            // triggers it here.
            Assert.True(NcAdressenHelper.AdresseIstPackstation(lLiefer));
            Assert.True(NcAdressenHelper.TextIstEmailAdresse("info@muster-gmbh.de"));
            Assert.Equal(NeAnrede.Frau, NcAdressenHelper.AnredeErmitteln("Mrs."));
        }

        [Fact]
        public void RangfolgeZaehltNurAdressenMitStatusInhalt()
        {
            NcToAdresse lRechnung = Adresse("A", "Weg 1"), lKunde = Adresse("B", "Weg 2"), lLiefer = Adresse("C", "Weg 3");
            NcToBestellung lBestellung = Bestellung(lRechnung, lKunde, lLiefer);
            // The value is set, but its status is not yet Inhalt.
            lBestellung.Lieferadresse = Adresse("D", "Weg 4");

            // Lieferadresse ohne Status Inhalt zählt nicht, die Standard-Lieferadresse des Kunden folgt.
            Assert.Same(lLiefer, NcAdressenHelper.LieferadresseErmitteln(lBestellung));
            lBestellung.Tk.Lieferadresse = NeToMemberStatus.Inhalt;
            Assert.Same(lBestellung.Lieferadresse, NcAdressenHelper.LieferadresseErmitteln(lBestellung));

            // Ohne Kunde: Rechnungs- vor Lieferadresse; ohne beide nur noch die Lieferadresse.
            lBestellung.Tk.Kunde = NeToMemberStatus.Leer;
            Assert.Same(lRechnung, NcAdressenHelper.KundenadresseErmitteln(lBestellung));
            // The status stays Inhalt while the value is null. A null address is expected to count
            // as absent, so the delivery address is chosen.
            lBestellung.Rechnungsadresse = null;
            Assert.Same(lBestellung.Lieferadresse, NcAdressenHelper.RechnungsadresseErmitteln(lBestellung));

            // Nur Standardadressen: irgendeine davon; gar keine Adresse: null.
            NcToBestellung lNurStandard = Bestellung(null, null, lLiefer);
            Assert.Same(lLiefer, NcAdressenHelper.KundenadresseErmitteln(lNurStandard));
            // With the standard addresses cleared, no candidate remains, because the order's
            // Lieferadresse was never marked.
            lNurStandard.Kunde.Tk.StandardAdressen = NeToMemberStatus.Leer;
            Assert.Null(NcAdressenHelper.RechnungsadresseErmitteln(lNurStandard));
            // A null order gives null rather than an exception.
            Assert.Null(NcAdressenHelper.LieferadresseErmitteln(null));
        }

        [Fact]
        public void VergleichUndEinordnungGrenzfaelle()
        {
            NcToAdresse lNeu = Adresse("Muster GmbH", "Hauptstrasse", "12");
            // A different company prevents a match even when the street and number agree.
            Assert.Null(NcAdressenHelper.PruefenObAdresseBereitsVorhanden(lNeu, new List<NiToAdresse> { Adresse("Andere GmbH", "Hauptstr. 12") }));
            lNeu.Tk.Firma = NeToMemberStatus.Leer;
            // With Firma cleared, the address matches one without a company, and "strasse" is
            // treated like "straße".
            Assert.NotNull(NcAdressenHelper.PruefenObAdresseBereitsVorhanden(lNeu, new List<NiToAdresse> { Adresse(null, "hauptstraße 12") }));

            // A street with no trailing number leaves both values unchanged, including the house
            // number that was already set.
            String lStrasse = "Am Markt", lHausNr = "5";
            NcAdressenHelper.StrasseInStrasseUndHausNrAusplitten(ref lStrasse, ref lHausNr);
            Assert.Equal(new[] { "Am Markt", "5" }, new[] { lStrasse, lHausNr });

            // Found through the Firma and matched regardless of case, even with an empty street.
            Assert.True(NcAdressenHelper.AdresseIstPackstation(Adresse("PACKSTATION 7", "")));
            Assert.False(NcAdressenHelper.AdresseIstPackstation(Adresse("Post AG", "Hauptstr. 1")));
            Assert.False(NcAdressenHelper.TextIstEmailAdresse("info(at)muster.de"));
            // An empty text gives Unbekannt, while "Herr" gives Mann.
            Assert.Equal(NeAnrede.Unbekannt, NcAdressenHelper.AnredeErmitteln(""));
            Assert.Equal(NeAnrede.Mann, NcAdressenHelper.AnredeErmitteln("Herr"));
        }
    }
}
