/*
 * Die Texte des Programms, je Text-ID ein deutscher Text. Texte mit Platzhaltern ({0}, {1}, ...)
 * werden von ihren Aufrufern mit String.Format gefüllt.
 */
using System;

namespace GalmeVio.Framework.Uebersetzungen
{
    /// <summary>
    /// Übersetzungstabelle der Programmtexte.
    /// </summary>
    public static class Texte
    {
        #region Texte
        /// <summary>
        /// Being const, each text is copied at compile time into every assembly that uses it. A
        /// changed text reaches those callers only once they are rebuilt.
        /// </summary>
        public const String ID_1 = "Weitere Informationen finden Sie in der Online-Hilfe.";
        /// <summary>
        /// Filled via String.Format. A call with fewer arguments than the highest placeholder needs
        /// throws FormatException, while extra arguments are ignored.
        /// </summary>
        public const String ID_2 = "Die Hilfe konnte nicht abgerufen werden: {0}";
        public const String ID_11 = "Buchungen werden übertragen ...";
        public const String ID_15 = "Artikel übertragen";
        public const String ID_16 = "Die ausgewählten Artikel werden übertragen. Bitte warten ...";
        public const String ID_17 = "Artikel abrufen";
        public const String ID_18 = "Die Artikel werden abgerufen. Bitte warten ...";
        public const String ID_19 = "Beim Anzeigen der Artikeldaten ist ein Fehler aufgetreten: {0}";
        /// <summary>
        /// These three carry no placeholder, so String.Format would return them unchanged.
        /// </summary>
        public const String ID_29 = "Aktiviert";
        public const String ID_30 = "Name";
        public const String ID_31 = "Status";
        public const String ID_50 = "Aufträge übertragen";
        public const String ID_51 = "Die ausgewählten Aufträge werden übertragen. Bitte warten ...";
        public const String ID_52 = "Aufträge abrufen";
        public const String ID_53 = "Die Aufträge werden abgerufen. Bitte warten ...";
        public const String ID_54 = "Beim Anzeigen der Auftragsdaten ist ein Fehler aufgetreten: {0}";
        public const String ID_57 = "Unbekannt";
        /// <summary>
        /// Takes two arguments: the count of imported bookings first, then the total. For example,
        /// 3 and 5 give "3 von 5 Buchungen wurden importiert."
        /// </summary>
        public const String ID_58 = "{0} von {1} Buchungen wurden importiert.";
        public const String ID_62 = "Ein automatisierter Vorgang kann dem Benutzer keine Frage stellen.";
        public const String ID_84 = "Der Datensatz wurde in der Datenbank nicht gefunden.";
        /// <summary>
        /// {0} is the currency exactly as the caller passes it, shown in quotes.
        /// </summary>
        public const String ID_93 = "Für die Währung '{0}' ist kein Umrechnungskurs hinterlegt.";
        /// <summary>
        /// Currency first, then the error text as {1}.
        /// </summary>
        public const String ID_94 = "Der Umrechnungskurs für die Währung '{0}' konnte nicht ermittelt werden: {1}";
        /// <summary>
        /// This and the next text take no arguments and are used as they stand.
        /// </summary>
        public const String ID_95 = "Es müssen mindestens zwei der Werte Brutto, Netto und Steuersatz gesetzt sein.";
        public const String ID_96 = "Es muss der Brutto- oder der Nettopreis gesetzt sein.";
        public const String ID_98 = "Es wurde kein Absender angegeben.";
        public const String ID_99 = "Es wurde kein Empfänger angegeben.";
        public const String ID_100 = "Es wurde kein Betreff angegeben.";
        public const String ID_101 = "Die E-Mail konnte nicht gesendet werden";
        public const String ID_102 = "Stammdaten";
        public const String ID_103 = "Kategorien";
        public const String ID_104 = "Preise";
        public const String ID_105 = "Bilder";
        public const String ID_106 = "Dokumente";
        public const String ID_107 = "Gutschriften";
        public const String ID_108 = "Positionen";
        public const String ID_109 = "Gebühren";
        public const String ID_142 = "Es wurde kein Land angegeben.";
        /// <summary>
        /// Two arguments: {0} appears in quotes, {1} in parentheses after it.
        /// </summary>
        public const String ID_143 = "Zum Land '{0}' ({1}) wurde kein Eintrag gefunden.";
        public const String ID_144 = "Das Land '{0}' ist unbekannt.";
        public const String ID_145 = "Die Länderinformationen konnten nicht ermittelt werden.";
        /// <summary>
        /// Country name first, ISO code second.
        /// </summary>
        public const String ID_146 = "Das Land '{0}' mit dem ISO-Code '{1}' ist unbekannt.";
        public const String ID_147 = "Zum ISO-Code '{0}' wurde kein Land gefunden.";
        public const String ID_163 = "Für die Vorgangsart '{0}' gibt es keinen Eintrag im Hauptmenü.";
        /// <summary>
        /// Directory, file pattern and trigger ending, in that order. ID_168 below is the same text
        /// without the trigger ending.
        /// </summary>
        public const String ID_167 = "Die Dateien im Verzeichnis '{0}' mit dem Muster '{1}' und der Triggerendung '{2}' konnten nicht aufgelistet werden.";
        public const String ID_168 = "Die Dateien im Verzeichnis '{0}' mit dem Muster '{1}' konnten nicht aufgelistet werden.";
        public const String ID_169 = "Die Dateien konnten nicht vom FTP-Server gelesen werden: {0}";
        public const String ID_170 = "Die Dateien konnten nicht vom WebDAV-Server gelesen werden: {0}";
        public const String ID_171 = "Die Verbindungsart '{0}' wird nicht unterstützt.";
        /// <summary>
        /// ID_172 to ID_174 share the argument order pattern, directory, error text. They differ
        /// only in the kind of target they name.
        /// </summary>
        public const String ID_172 = "Das Dokument mit dem Muster '{0}' konnte nicht in das Verzeichnis '{1}' geschrieben werden: {2}";
        public const String ID_173 = "Das Dokument mit dem Muster '{0}' konnte nicht in das FTP-Verzeichnis '{1}' geschrieben werden: {2}";
        public const String ID_174 = "Das Dokument mit dem Muster '{0}' konnte nicht in das WebDAV-Verzeichnis '{1}' geschrieben werden: {2}";
        /// <summary>
        /// Document name first, then the error text; ID_176 uses the same order.
        /// </summary>
        public const String ID_175 = "Das fehlerhafte Dokument '{0}' konnte nicht verschoben werden: {1}";
        public const String ID_176 = "Das Dokument '{0}' konnte nicht quittiert werden: {1}";
        public const String ID_177 = "Es wurde kein Zielverzeichnis angegeben.";
        public const String ID_178 = "Es wurde kein Quellverzeichnis angegeben.";
        public const String ID_179 = "Es wurde kein Dateiname angegeben.";
        public const String ID_180 = "Unbekannte Verbindungsart.";
        public const String ID_191 = "Es wurde kein Verzeichnis angegeben.";
        /// <summary>
        /// {0} is the query type the caller could not handle, shown in quotes.
        /// </summary>
        public const String ID_201 = "Unbekannter SQL-Abfragetyp '{0}'.";
        public const String ID_202 = "Die Antwort enthält keine Anzahl der Reihen.";
        public const String ID_203 = "Die Antwort enthält keine Spaltennamen.";
        public const String ID_204 = "Die Antwort enthält keine Reihen.";
        public const String ID_205 = "Eine Reihe der Antwort enthält keine Spalten.";
        public const String ID_206 = "Die Antwort enthält keine Anzahl der betroffenen Reihen.";
        public const String ID_227 = "Der Webserver hat mit einem Fehler geantwortet.";
        public const String ID_228 = "Die Antwort des PHP-Connectors konnte nicht entpackt werden: {0}";
        public const String ID_229 = "Ungültige Antwort des PHP-Connectors: {0}";
        public const String ID_230 = "Die Antwort des PHP-Connectors ist kein XML-Dokument.";
        public const String ID_231 = "Die Antwort des PHP-Connectors enthält kein Ergebnis.";
        public const String ID_232 = "Die Antwort des PHP-Connectors ist unvollständig.";
        /// <summary>
        /// {0} is the ID of the answer that had no matching request.
        /// </summary>
        public const String ID_233 = "Zur Antwort mit der ID '{0}' gibt es keine Anfrage.";
        public const String ID_234 = "Der Dateianfragetyp '{0}' wird nicht unterstützt.";
        /// <summary>
        /// Error number first, message second; ID_236 uses the same order for commands.
        /// </summary>
        public const String ID_235 = "Die SQL-Anfrage ist fehlgeschlagen (Fehler {0}): {1}";
        public const String ID_236 = "Der SQL-Befehl ist fehlgeschlagen (Fehler {0}): {1}";
        /// <summary>
        /// {0} is the PHP version the connector reports.
        /// </summary>
        public const String ID_237 = "Die Verbindung zum PHP-Connector steht (PHP {0}).";
        public const String ID_238 = "Die Verbindung zum PHP-Connector ist fehlgeschlagen: {0}";
        public const String ID_251 = "Die FTP-Verbindung ist fehlgeschlagen: {0}";
        /// <summary>
        /// Filled with the report name. This is the text shown when a report with that name already
        /// exists.
        /// </summary>
        public const String ID_289 = "Ein Loggingbericht mit dem Namen '{0}' existiert bereits.";
        #endregion
    }
}
