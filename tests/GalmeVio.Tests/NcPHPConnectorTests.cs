/*
 * Issue 7: PHP-Connector (SQL- und Dateianfragen gegen das Stand-in-Skript stubs/PHPConnector mit
 * MariaDB) und FTP-Upload-Hilfe (gegen den FTP-Server aus .ci/run).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Interface.PHPConnector;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcPHPConnectorTests
    {
        /// <summary>
        /// These are local addresses: the tests expect the connector script on port 8087 and an FTP
        /// server on port 21 at 127.0.0.1.
        /// </summary>
        internal const String URL = "http://127.0.0.1:8087/phpconnector.php";
        internal const String FTPServer = "127.0.0.1";

        /// <summary>
        /// Each connector starts the program first. The defaults give valid access, and the tests
        /// override pPasswort or pURL to provoke the credential and address errors.
        /// </summary>
        private static NcPHPConnector Connector(String pURL = URL, String pPasswort = "galmevio", bool pGZip = false)
        {
            NcTestUmgebung.Starten();
            return new NcPHPConnector(new NcPHPConnectorModel { URL = pURL, HTTPBenutzer = "galmevio", HTTPPasswort = pPasswort, GZipInstalliert = pGZip, UTF8DekodierungVerwenden = true });
        }

        /// <summary>
        /// Creates a request of the given type and casts it to T, where a mismatch throws
        /// InvalidCastException. It lets the caller fill the request and queues it for
        /// AnfragenAusfuehren, and it returns the request so its Ergebnis can be read afterwards.
        /// </summary>
        private static T Anfrage<T>(NcPHPConnector pConnector, NeDateiAnfrageTyp pTyp, Action<T> pSetzen)
        {
            T lAnfrage = (T)pConnector.NeueDateiAnfrage(pTyp);
            pSetzen(lAnfrage);
            pConnector.AnfragenListe.Add((NiAnfrage)lAnfrage);
            return lAnfrage;
        }

        [Fact]
        public void SQLAbfrageLiefertReihenMitGebundenenParametern()
        {
            NcPHPConnector lConnector = Connector(pGZip: true);
            // The ? placeholders are bound in the order of the ParameterHinzufuegen calls. The
            // quoted column name and the value with umlauts and an ampersand check that text
            // survives the round trip with GZip on.
            lConnector.SQLAnweisung = "SELECT ? AS name, ? + 1 AS zahl, NULL AS leer, 1 AS `»Maß«`";
            lConnector.ParameterHinzufuegen("name", "Müller & Söhne");
            lConnector.ParameterHinzufuegen("zahl", 41);

            DataTable lTabelle = lConnector.SQLAbfrageAusfuehren();

            Assert.Equal(new[] { "name", "zahl", "leer", "»Maß«" }, lTabelle.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("Müller & Söhne", lTabelle.Rows[0]["name"]);
            // Cells come back as strings, so 41 + 1 reads "42", and SQL NULL becomes DBNull.Value.
            Assert.Equal("42", lTabelle.Rows[0]["zahl"]);
            Assert.Equal(DBNull.Value, lTabelle.Rows[0]["leer"]);
        }

        [Fact]
        public void ZelleMitBase64NullIstKlartext()
        {
            NcMySQLAnfrage lAnfrage = (NcMySQLAnfrage)Connector().NeueMySQLAnfrage(NeSQLAbfrageTyp.Abfrage);
            XmlDocument lAntwort = new XmlDocument();
            lAntwort.LoadXml("<Ergebnis><Erfolgreich>1</Erfolgreich><AnzahlReihen>1</AnzahlReihen><SpaltenNamenListe><SpaltenName>a</SpaltenName></SpaltenNamenListe>"
                + "<ReihenListe><Reihe><SpaltenListe><Spalte base64=\"0\">klar</Spalte></SpaltenListe></Reihe></ReihenListe></Ergebnis>");

            // The reply XML is fed straight to ErgebnisEinlesen with no server involved;
            // base64="0" marks the cell as plain text, so "klar" is taken as is.
            lAnfrage.ErgebnisEinlesen(lAntwort.DocumentElement);

            Assert.Equal("klar", ((NiMySQLAbfrageErgebnis)lAnfrage.Ergebnis).Tabelle.Rows[0]["a"]);
        }

        [Fact]
        public void SQLBefehlMeldetBetroffeneReihen()
        {
            NcPHPConnector lConnector = Connector();
            Assert.True(lConnector.SQLBefehlAusfuehren("CREATE TABLE IF NOT EXISTS i7_artikel (nr VARCHAR(20), preis DECIMAL(8,2))"));
            // CREATE ... IF NOT EXISTS keeps rows from earlier runs, so emptying the table first
            // keeps the row count below independent of them.
            lConnector.SQLBefehlAusfuehren("DELETE FROM i7_artikel");
            lConnector.SQLAnweisung = "INSERT INTO i7_artikel VALUES (?, ?), (?, ?)";
            // All four parameters share the name "p" and still fill the four placeholders in
            // order, so parameter names need not be unique.
            foreach (Object tWert in new Object[] { "A1", 1.5m, "A2", 2.5m }) lConnector.ParameterHinzufuegen("p", tWert);
            Assert.True(lConnector.SQLBefehlAusfuehren());

            NiMySQLAnfrage lUpdate = (NiMySQLAnfrage)lConnector.NeueMySQLAnfrage(NeSQLAbfrageTyp.Befehl);
            lUpdate.SQLAusdruck = "UPDATE i7_artikel SET preis = preis * 2";
            lConnector.AnfragenListe.Add(lUpdate);
            lConnector.AnfragenAusfuehren();

            // Both inserted rows match the UPDATE, so two affected rows are reported.
            Assert.Equal(2, ((NiMySQLBefehlErgebnis)lUpdate.Ergebnis).BetroffeneReihen);
        }

        [Fact]
        public void DateianfragenLaufenInEinemStapel()
        {
            NcPHPConnector lConnector = Connector();
            // A GUID in "N" format gives a fresh folder name for each run, so leftovers from a
            // failed run do not clash.
            String lOrdner = "test-" + Guid.NewGuid().ToString("N");
            // The queue runs in list order: bilder is created, a.txt is written and copied to
            // b.txt, and b.txt is moved into bilder as c.txt, so the first listing sees only
            // bilder and a.txt.
            Anfrage<NcOrdnerErstellenAnfrage>(lConnector, NeDateiAnfrageTyp.OrdnerErstellen, a => a.Verzeichnis = lOrdner + "/bilder");
            Anfrage<NcDateiErstellenAnfrage>(lConnector, NeDateiAnfrageTyp.DateiErstellen, a => { a.Pfad = lOrdner + "/a.txt"; a.Inhalt = Encoding.UTF8.GetBytes("Hallo"); });
            Anfrage<NcDateiKopierenAnfrage>(lConnector, NeDateiAnfrageTyp.DateiKopieren, a => { a.Quelle = lOrdner + "/a.txt"; a.Ziel = lOrdner + "/b.txt"; });
            Anfrage<NcDateiVerschiebenAnfrage>(lConnector, NeDateiAnfrageTyp.DateiVerschieben, a => { a.Quelle = lOrdner + "/b.txt"; a.Ziel = lOrdner + "/bilder/c.txt"; });
            NcAuflistenAnfrage lListe = Anfrage<NcAuflistenAnfrage>(lConnector, NeDateiAnfrageTyp.Auflisten, a => a.Pfad = lOrdner);
            NcDateiAuslesenAnfrage lLesen = Anfrage<NcDateiAuslesenAnfrage>(lConnector, NeDateiAnfrageTyp.DateiAuslesen, a => a.Pfad = lOrdner + "/bilder/c.txt");
            NcPruefsummeAuslesenAnfrage lSumme = Anfrage<NcPruefsummeAuslesenAnfrage>(lConnector, NeDateiAnfrageTyp.PruefsummeAuslesen, a => a.Pfad = lOrdner + "/a.txt");
            // Deleting a.txt after the checksum leaves the second listing without files, and
            // removing the whole folder last cleans up.
            Anfrage<NcDateiLoeschenAnfrage>(lConnector, NeDateiAnfrageTyp.DateiLoeschen, a => a.Pfad = lOrdner + "/a.txt");
            NcAuflistenAnfrage lDanach = Anfrage<NcAuflistenAnfrage>(lConnector, NeDateiAnfrageTyp.Auflisten, a => a.Pfad = lOrdner);
            Anfrage<NcOrdnerLoeschenAnfrage>(lConnector, NeDateiAnfrageTyp.OrdnerLoeschen, a => a.Pfad = lOrdner);

            lConnector.AnfragenAusfuehren();

            // The message passed to Assert.True shows the server's FehlerMeldung for the failing
            // request.
            Assert.All(lConnector.AnfragenListe, a => Assert.True(a.Ergebnis.Erfolgreich, a.Ergebnis.FehlerMeldung));
            Assert.Equal(new[] { "bilder" }, ((NcAuflistenErgebnis)lListe.Ergebnis).Ordner);
            Assert.Equal(new[] { "a.txt" }, ((NcAuflistenErgebnis)lListe.Ergebnis).Dateien);
            Assert.Empty(((NcAuflistenErgebnis)lDanach.Ergebnis).Dateien);
            Assert.Equal("Hallo", Encoding.UTF8.GetString(lLesen.Inhalt));
            // The checksum comes back as a string and is compared with a fixed value.
            Assert.Equal("d1bf93299de1b68e6d382c893bf1215f", ((NcWertErgebnis)lSumme.Ergebnis).Wert);
        }

        [Fact]
        public void FTPUploadFindetErstelltUndLoeschtOrdner()
        {
            NcPHPConnectorUpload lUpload = new NcPHPConnectorUpload(FTPServer, 21, "galmevio", "galmevio");
            String lShop = "shop-" + Guid.NewGuid().ToString("N");
            String lGefunden;

            // Folders are built top-down: the shop folder first, then admin inside it, then
            // index.php next to admin.
            Assert.True(lUpload.OrdnerErstellen("/", lShop, 755));
            Assert.True(lUpload.OrdnerErstellen("/" + lShop, "admin", 755));
            Assert.True(lUpload.DateiErstellen("/" + lShop, "index.php", Encoding.UTF8.GetBytes("<?php"), 644));
            // PfadErmitteln searches up to the given depth for a folder that holds the listed
            // folders and files. At depth 1 the unique shop folder is found in "/".
            Assert.True(lUpload.PfadErmitteln(new List<String> { lShop }, null, 1, out lGefunden));
            Assert.Equal("/", lGefunden);
            Assert.True(lUpload.PfadErmitteln(new List<String> { "admin" }, new List<String> { "index.php" }, 3, out lGefunden));
            // When both admin and index.php are required, the match is the shop folder itself,
            // reported as "//" plus its name.
            Assert.Equal("//" + lShop, lGefunden);

            // The inner folder is removed first, then the shop folder, and afterwards the search
            // for it fails.
            Assert.True(lUpload.OrdnerLoeschen("/" + lShop, "admin"));
            Assert.True(lUpload.OrdnerLoeschen("/", lShop));
            Assert.False(lUpload.PfadErmitteln(new List<String> { lShop }, null, 1, out lGefunden));
        }

        [Fact]
        public void SQLFehlerKommtMitCodeUndMeldungDesServers()
        {
            NcPHPConnector lConnector = Connector();
            lConnector.SQLAnweisung = "SELEC 1";

            NexException lFehler = Assert.Throws<NexException>(() => lConnector.SQLAbfrageAusfuehren());

            // The invalid statement must fail with a NexException whose message carries the
            // server's error code and the statement text.
            Assert.Contains("1064", lFehler.Message);
            Assert.Contains("SELEC 1", lFehler.Message);
        }

        [Fact]
        public void TransaktionNimmtDenStapelBeiEinemFehlerZurueck()
        {
            NcPHPConnector lConnector = Connector();
            lConnector.SQLBefehlAusfuehren("CREATE TABLE IF NOT EXISTS i7_transaktion (nr INT)");
            lConnector.SQLBefehlAusfuehren("DELETE FROM i7_transaktion");
            // With Transaktion on, the failing insert into a missing table marks every request in
            // the batch as failed. The count stays "0", so the first insert was rolled back.
            lConnector.Transaktion = true;
            foreach (String tSQL in new[] { "INSERT INTO i7_transaktion VALUES (1)", "INSERT INTO i7_fehlt VALUES (2)" })
            {
                NiMySQLAnfrage tAnfrage = (NiMySQLAnfrage)lConnector.NeueMySQLAnfrage(NeSQLAbfrageTyp.Befehl);
                tAnfrage.SQLAusdruck = tSQL;
                lConnector.AnfragenListe.Add(tAnfrage);
            }

            lConnector.AnfragenAusfuehren();

            Assert.All(lConnector.AnfragenListe, a => Assert.False(a.Ergebnis.Erfolgreich));
            lConnector.SQLAnweisung = "SELECT COUNT(*) AS n FROM i7_transaktion";
            Assert.Equal("0", lConnector.SQLAbfrageAusfuehren().Rows[0]["n"]);
        }

        [Fact]
        public void ZweiAuflistungenImStapelBekommenJeIhrenOrdner()
        {
            NcPHPConnector lConnector = Connector();
            String lOrdner = "test-" + Guid.NewGuid().ToString("N");
            Anfrage<NcOrdnerErstellenAnfrage>(lConnector, NeDateiAnfrageTyp.Ordner_Erstellen, a => a.Verzeichnis = lOrdner + "/x/eins");
            Anfrage<NcOrdnerErstellenAnfrage>(lConnector, NeDateiAnfrageTyp.OrdnerErstellen, a => a.Verzeichnis = lOrdner + "/y/zwei");
            // Two listings in one batch must each get their own folder's content rather than a
            // shared result.
            NcAuflistenAnfrage lX = Anfrage<NcAuflistenAnfrage>(lConnector, NeDateiAnfrageTyp.Auflisten, a => a.Pfad = lOrdner + "/x");
            NcAuflistenAnfrage lY = Anfrage<NcAuflistenAnfrage>(lConnector, NeDateiAnfrageTyp.Auflisten, a => a.Pfad = lOrdner + "/y");
            Anfrage<NcOrdnerLoeschenAnfrage>(lConnector, NeDateiAnfrageTyp.OrdnerLoeschen, a => a.Pfad = lOrdner);

            lConnector.AnfragenAusfuehren();

            Assert.Equal(new[] { "eins" }, ((NcAuflistenErgebnis)lX.Ergebnis).Ordner);
            Assert.Equal(new[] { "zwei" }, ((NcAuflistenErgebnis)lY.Ergebnis).Ordner);
        }

        [Fact]
        public void FalscheZugangsdatenUndFalscheAdresseGebenEigeneAusnahmen()
        {
            NcPHPConnector lFalschesPasswort = Connector(pPasswort: "falsch");
            lFalschesPasswort.SQLAnweisung = "SELECT 1";
            // Each fault has its own exception type, and Assert.Throws needs that exact type.
            Assert.Throws<NexUngueltigeWebZugangsdaten>(() => lFalschesPasswort.SQLAbfrageAusfuehren());

            NcPHPConnector lFalscheAdresse = Connector(pURL: "http://127.0.0.1:8087/fehlt.php");
            lFalscheAdresse.SQLAnweisung = "SELECT 1";
            Assert.Throws<NexUrlNichtGefunden>(() => lFalscheAdresse.SQLAbfrageAusfuehren());
        }

        [Fact]
        public void FTPFindetOrdnerOhneUnterordnerUndMeldetFalscheAnmeldung()
        {
            NcPHPConnectorUpload lUpload = new NcPHPConnectorUpload(FTPServer, 21, "galmevio", "galmevio");
            String lOrdner = "blatt-" + Guid.NewGuid().ToString("N");
            String lGefunden;
            lUpload.OrdnerErstellen("/", lOrdner, 755);
            lUpload.DateiErstellen("/" + lOrdner, lOrdner + ".php", new byte[] { 1 }, 644);

            // With no folder names and only the file given, a depth of 2 finds the folder that
            // holds the .php file.
            Assert.True(lUpload.PfadErmitteln(null, new List<String> { lOrdner + ".php" }, 2, out lGefunden));
            Assert.Equal("//" + lOrdner, lGefunden);
            lUpload.OrdnerLoeschen("/", lOrdner);

            // The constructor and the first call both sit inside the lambda, so either one may
            // raise NexFTPException for the wrong password.
            Assert.Throws<NexFTPException>(() => new NcPHPConnectorUpload(FTPServer, 21, "galmevio", "falsch").OrdnerErstellen("/", lOrdner, 755));
        }
    }
}
