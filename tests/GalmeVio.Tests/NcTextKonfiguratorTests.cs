/*
 * Issue 11: die Textkonfiguratoren (Vorlage zusammenstellen, speichern und laden, Text
 * zusammensetzen; Textkonfigurator 2 mit Dialog und Textkette).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.GUI.Textkonfigurator;
using GalmeVio.Framework.GUI.Textkonfigurator2;
using Xunit;
using NcTextKonfiguratorView = GalmeVio.Framework.GUI.Textkonfigurator.NcTextKonfiguratorView;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Tests of the text configurator in both variants: the view with its field tree and text box,
    /// saving and loading the template as XML, composing text from transfer objects by culture, and
    /// the controller of the second configurator with its dialog and serialised chain.
    /// </summary>
    public class NcTextKonfiguratorTests
    {
        /// <summary>
        /// Die Konfiguratoren laufen im gestarteten Programm (F1-Hilfe ihrer Steuerelemente).
        /// </summary>
        public NcTextKonfiguratorTests()
        {
            // xUnit creates a new instance for each test, so every test gets its own settings file
            // and a fresh start of the static environment.
            NcTestUmgebung.Starten();
        }

        /// <summary>
        /// Ein Tk, dessen Feld Strasse den Anzeigenamen "Straße" trägt.
        /// </summary>
        public class NcTkPerson : NiTk
        {
            /// <summary>
            /// The display name "Straße" differs from the property name Strasse. This lets the
            /// tests check that the view shows the display name while the saved XML keeps the
            /// property name.
            /// </summary>
            [NaFeldInformation("Straße")]
            public NeToMemberStatus Strasse { get; set; }
            /// <summary>
            /// No test sets Vorname visible, so the tree is expected to leave it out and show a
            /// single field under "Person".
            /// </summary>
            public NeToMemberStatus Vorname { get; set; }
            public NiTk New() { return new NcTkPerson(); }
        }

        /// <summary>
        /// Searches depth first. Each child in order is returned if it is a T; otherwise its
        /// subtree is searched. The query is lazy, so it stops at the first hit and yields null
        /// when there is no T anywhere.
        /// </summary>
        private static T Suche<T>(Control pControl) where T : Control
        {
            return pControl.Controls.Cast<Control>().Select(c => c as T ?? Suche<T>(c)).FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// Builds a configurator with one variable container for pTk. With pInstanz set, the tests
        /// expect the instance name (such as Rechnungsadresse) as the prefix in the text; with
        /// null, the prefix is the Tk's name, for example "Person".
        /// </summary>
        private static NcTextKonfigurator Konfigurator(NiTk pTk, NeInstanzTypen? pInstanz)
        {
            NcTextKonfigurator lKonfigurator = new NcTextKonfigurator();
            lKonfigurator.VariableHinzufuegen(new NcVariablenContainer(pTk, null, pInstanz));
            return lKonfigurator;
        }

        [Fact]
        public void BaumZeigtSichtbareFelderUndKnopfFuegtVariableAnDerSchreibmarkeEin()
        {
            NcTextKonfiguratorView lView = new NcTextKonfiguratorView(Konfigurator(new NcTkPerson { Strasse = NeToMemberStatus.Sichtbar }, null));
            using (Form lForm = new Form())
            {
                lForm.Controls.Add(lView);
                lForm.Show();
                TreeView lBaum = Suche<TreeView>(lView);
                RichTextBox lText = Suche<RichTextBox>(lView);
                // "Wohnt in " has 9 characters, so the caret sits just before "!" and the variable
                // is expected to be inserted there.
                lText.Text = "Wohnt in !";
                lText.SelectionStart = 9;

                // Selects the first field node under "Person" and clicks the view's first button,
                // which is expected to insert "#Person->Straße#" at the caret.
                lBaum.SelectedNode = lBaum.Nodes[0].Nodes[0];
                Suche<Button>(lView).PerformClick();

                Assert.Equal("Person", lBaum.Nodes[0].Text);
                Assert.Single(lBaum.Nodes[0].Nodes);
                Assert.Equal("Wohnt in #Person->Straße#!", lText.Text);
            }
        }

        [Fact]
        public void GespeicherteVorlageGibtGeladenDenselbenTextUndDieselbenTeile()
        {
            NcTkAdresse lTk = new NcTkAdresse { Vorname = NeToMemberStatus.Sichtbar, Nachname = NeToMemberStatus.SichtbarEditierbar };
            NcTextKonfigurator lQuelle = Konfigurator(lTk, NeInstanzTypen.Rechnungsadresse);
            const String cText = "Hallo #Rechnungsadresse->Vorname# #Rechnungsadresse->Nachname#,";
            // The text is typed through the view only. The test relies on the view passing it to
            // lQuelle before XMLKonfigurationSpeichern reads the parts.
            Suche<RichTextBox>(new NcTextKonfiguratorView(lQuelle)).Text = cText;
            XmlElement lXml = lQuelle.XMLKonfigurationSpeichern(new XmlDocument());

            NcTextKonfigurator lZiel = Konfigurator(lTk, NeInstanzTypen.Rechnungsadresse);
            // The view is created before loading, so the loaded parts are expected to show up in
            // its text box.
            NcTextKonfiguratorView lView = new NcTextKonfiguratorView(lZiel);
            lZiel.XMLKonfigurationLaden(lXml);

            Assert.Equal(cText, Suche<RichTextBox>(lView).Text);
            // The loaded template must be five parts in order. Text parts give their literal text,
            // field parts their field name; a part of neither kind makes the cast throw.
            Assert.Equal(new[] { "Hallo ", "Vorname", " ", "Nachname", "," }, lZiel.Attribute.Select(a => (a as NcTextAttribut)?.Text ?? ((NcToAttribut)a).ToFeld));
            Assert.Equal(NeInstanzTypen.Rechnungsadresse, ((NcToAttribut)lZiel.Attribute[1]).Instanz);
        }

        [Fact]
        public void ZusammensetzenSetztDieWerteDerTOsNachKulturEin()
        {
            NcTextKonfigurator lKonfigurator = Konfigurator(new NcTkArtikel { Bezeichnung = NeToMemberStatus.Sichtbar, Nettopreis = NeToMemberStatus.Sichtbar }, null);
            Suche<RichTextBox>(new NcTextKonfiguratorView(lKonfigurator)).Text = "#Artikel->Bezeichnung# kostet #Artikel->Nettopreis# EUR";
            // The returned XML is not used. The call comes before TextZusammensetzen, and the test
            // relies on it to turn the view's text into the configurator's parts.
            lKonfigurator.XMLKonfigurationSpeichern(new XmlDocument());
            // The Tk of the container is a fresh NcTkArtikel; the values 'Tasse' and 12.5 come
            // from the NcToArtikel. Instance null matches the plain "Artikel" prefix.
            List<NcVariablenContainer> lTOs = new List<NcVariablenContainer> { new NcVariablenContainer(new NcTkArtikel(), new NcToArtikel { Bezeichnung = "Tasse", Nettopreis = 12.5 }, null) };

            // The same price 12.5 is expected as "12,50" with de-DE and true, and as "12.5" with
            // the invariant culture and false.
            Assert.Equal("Tasse kostet 12,50 EUR", lKonfigurator.TextZusammensetzen(lTOs, new CultureInfo("de-DE"), true));
            Assert.Equal("Tasse kostet 12.5 EUR", lKonfigurator.TextZusammensetzen(lTOs, CultureInfo.InvariantCulture, false));
        }

        [Fact]
        public void TextKonfigurator2LaedtKetteZeigtDialogUndGibtSieZurueck()
        {
            List<NiTk> lVariablen = new List<NiTk> { new NcTkAdresse { Ort = NeToMemberStatus.Sichtbar } };
            // The first controller starts with no serialised chain (null) and true; the reloaded
            // copy below gets the serialised chain and false.
            NcTextKonfiguratorController lController = new NcTextKonfiguratorController(lVariablen, null, true);
            Boolean lGeaendert = false;
            lController.TextChanged += (s, e) => lGeaendert = true;
            EventHandler lBeiLeerlauf = null;
            // ShowDialog blocks in a modal loop, and Idle fires inside that loop. The handler
            // waits until the form is open, then unsubscribes itself so it acts once. It sets the
            // text and the maximum length, then closes through btnSchliessen.
            lBeiLeerlauf = (s, e) =>
            {
                NcTextKonfiguratorForm lForm = Application.OpenForms.OfType<NcTextKonfiguratorForm>().FirstOrDefault();
                if (lForm == null)
                    return;
                Application.Idle -= lBeiLeerlauf;
                Suche<RichTextBox>(lForm).Text = "Ort: #Adresse->Ort#";
                Suche<NumericUpDown>(lForm).Value = 12;
                lForm.btnSchliessen.PerformClick();
            };
            Application.Idle += lBeiLeerlauf;

            lController.ShowDialog();
            NcTextKette lKette = lController.ErstelleTextKette();
            NcTextKonfiguratorController lGeladen = new NcTextKonfiguratorController(lVariablen, lController.ErstelleTextKetteSerialisiert(), false);

            Assert.True(lGeaendert);
            Assert.Equal(12, lKette.MaximaleLaenge);
            // The chain is expected to hold two attributes: the literal "Ort: " and the field Ort.
            Assert.Equal(2, lKette.Attribute.Count);
            Assert.Equal("Ort: #Adresse->Ort#", Suche<RichTextBox>(lGeladen.View).Text);
            // Serialising the reloaded controller must give the same string, so loading and saving
            // are expected to round-trip.
            Assert.Equal(lController.ErstelleTextKetteSerialisiert(), lGeladen.ErstelleTextKetteSerialisiert());
        }

        [Fact]
        public void GeladenesFeldMitAnzeigenamenBleibtBeimNaechstenSpeichernErhalten()
        {
            NcTextKonfigurator lKonfigurator = Konfigurator(new NcTkPerson { Strasse = NeToMemberStatus.Sichtbar }, null);
            NcTextKonfiguratorView lView = new NcTextKonfiguratorView(lKonfigurator);
            // The field part is loaded under its property name "Strasse", not its display name.
            lKonfigurator.AttributeLaden(new NcAttribut[] { new NcTextAttribut("Wohnt in "), new NcToAttribut("Person", "Strasse") });

            XmlElement lXml = lKonfigurator.XMLKonfigurationSpeichern(new XmlDocument());

            Assert.Equal("Wohnt in #Person->Straße#", Suche<RichTextBox>(lView).Text);
            // The XPath takes the first TOFeld below any Attribut child in document order. That is
            // the field part's, since only field parts are expected to carry TOFeld.
            Assert.Equal("Strasse", lXml.SelectSingleNode("Attribut/TOFeld").InnerText);
        }

        [Fact]
        public void FeldNimmtDenWertDesContainersMitSeinerInstanz()
        {
            // Both containers hold the same Tk type and differ only in instance and value. The
            // field must pick the container whose instance matches its own.
            List<NcVariablenContainer> lTOs = new List<NcVariablenContainer>
            {
                new NcVariablenContainer(new NcTkAdresse(), new NcToAdresse { Ort = "Bonn" }, NeInstanzTypen.Lieferadresse),
                new NcVariablenContainer(new NcTkAdresse(), new NcToAdresse { Ort = "Köln" }, NeInstanzTypen.Rechnungsadresse)
            };

            Assert.Equal("Köln", new NcToAttribut("Adresse", "Ort", NeInstanzTypen.Rechnungsadresse).TextZusammensetzen(lTOs, CultureInfo.InvariantCulture, false));
            // No container has Kundenadresse, so the field is expected to yield an empty string
            // rather than throw.
            Assert.Equal("", new NcToAttribut("Adresse", "Ort", NeInstanzTypen.Kundenadresse).TextZusammensetzen(lTOs, CultureInfo.InvariantCulture, false));
        }
    }
}
