<?php
/*
 * Stand-in für das PHP-Connector-Skript auf dem Webserver eines Shops (Gegenstück zu
 * NcPHPConnector). Liest das Anfrage-XML aus dem Rumpf des POST, führt jede Anfrage aus und
 * antwortet mit <Ergebnis>-Knoten (ID, Erfolgreich, FehlerCode, FehlerMeldung und die Daten der
 * Anfrage); bei <Kompression>1 GZip-komprimiert.
 *  - MySQL: die Anweisung mit gebundenen ?-Parametern auf der MariaDB-Datenbank; mit
 *    <Transaktion>1 laufen alle SQL-Anfragen des Stapels in einer Transaktion.
 *  - Datei: Dateioperationen unterhalb des Ordners dateien/ neben diesem Skript.
 *  - Variable: einige PHP-Variablen des Servers.
 * Start: php -S 127.0.0.1:8087 -t stubs/PHPConnector (URL .../phpconnector.php). Datenbank und
 * HTTP-Anmeldung (Basic) kommen aus den Umgebungsvariablen GALMEVIO_DB_* und GALMEVIO_HTTP_*.
 */

ini_set('display_errors', '0');

function einstellung($name, $vorgabe) { $w = getenv($name); return $w === false ? $vorgabe : $w; }

$benutzer = einstellung('GALMEVIO_HTTP_BENUTZER', '');
if ($benutzer !== '' && (($_SERVER['PHP_AUTH_USER'] ?? '') !== $benutzer || ($_SERVER['PHP_AUTH_PW'] ?? '') !== einstellung('GALMEVIO_HTTP_PASSWORT', ''))) {
    header('WWW-Authenticate: Basic realm="PHPConnector"');
    http_response_code(401);
    exit;
}

$wurzel = __DIR__ . '/dateien';
if (!is_dir($wurzel)) mkdir($wurzel, 0777, true);

/** Absoluter Pfad unterhalb von dateien/; ".." ist nicht erlaubt. */
function pfad($relativ) {
    global $wurzel;
    if (in_array('..', preg_split('#[/\\\\]#', $relativ), true)) throw new Exception("Pfad außerhalb des Dateiordners: $relativ", 2);
    return rtrim($wurzel . '/' . ltrim($relativ, '/\\'), '/');
}

/** Wirft die letzte PHP-Warnung als Ausnahme, wenn $ok falsch ist. */
function pruefen($ok) {
    if ($ok === false) throw new Exception(error_get_last()['message'] ?? 'Dateioperation fehlgeschlagen', 1);
    return $ok;
}

function ordnerLoeschen($pfad) {
    foreach (array_diff(pruefen(scandir($pfad)), ['.', '..']) as $n) {
        is_dir("$pfad/$n") ? ordnerLoeschen("$pfad/$n") : pruefen(unlink("$pfad/$n"));
    }
    pruefen(rmdir($pfad));
}

function ordnerKopieren($quelle, $ziel) {
    pruefen(mkdir($ziel));
    foreach (array_diff(pruefen(scandir($quelle)), ['.', '..']) as $n) {
        is_dir("$quelle/$n") ? ordnerKopieren("$quelle/$n", "$ziel/$n") : pruefen(copy("$quelle/$n", "$ziel/$n"));
    }
}

function text($anfrage, $name) { return (string)$anfrage->$name; }

/** Führt eine Dateianfrage aus; Daten werden an $e angehängt. */
function dateiAnfrage($a, $e) {
    $typ = str_replace('_', '', text($a, 'DateiAnfrageTyp'));
    $pfad = isset($a->Pfad) ? pfad(text($a, 'Pfad')) : null;
    $quelle = isset($a->Quelle) ? pfad(text($a, 'Quelle')) : null;
    $ziel = isset($a->Ziel) ? pfad(text($a, 'Ziel')) : null;
    switch ($typ) {
        case 'Auflisten':
            foreach (array_diff(pruefen(scandir($pfad)), ['.', '..']) as $n) {
                $e->addChild(is_dir("$pfad/$n") ? 'Ordner' : 'Datei', htmlspecialchars($n));
            }
            break;
        case 'DateiErstellen': pruefen(file_put_contents($pfad, base64_decode(text($a, 'Inhalt')))); break;
        case 'DateiLoeschen': pruefen(unlink($pfad)); break;
        case 'DateiAuslesen': $e->addChild('Wert', base64_encode(pruefen(file_get_contents($pfad)))); break;
        case 'DateiVerschieben':
        case 'OrdnerVerschieben': pruefen(rename($quelle, $ziel)); break;
        case 'DateiKopieren': pruefen(copy($quelle, $ziel)); break;
        case 'OrdnerErstellen':
            $ordner = pfad(text($a, 'Verzeichnis'));
            if (!is_dir($ordner)) pruefen(mkdir($ordner, 0777, true));
            break;
        case 'OrdnerLoeschen':
            if ($pfad === pfad('')) throw new Exception('Der Dateiordner selbst kann nicht gelöscht werden.', 2);
            ordnerLoeschen($pfad);
            break;
        case 'OrdnerKopieren': ordnerKopieren($quelle, $ziel); break;
        case 'BerechtigungenAuslesen': $e->addChild('Wert', sprintf('%o', pruefen(fileperms($pfad)) & 0777)); break;
        case 'AbsolutenPfadAuslesen': $e->addChild('Wert', htmlspecialchars(pruefen(realpath($pfad)))); break;
        case 'PruefsummeAuslesen': $e->addChild('Wert', pruefen(md5_file($pfad))); break;
        default: throw new Exception("Unbekannte Dateianfrage: $typ", 3);
    }
}

/** Führt eine SQL-Anfrage mit gebundenen Parametern aus; Daten werden an $e angehängt. */
function sqlAnfrage($db, $a, $e) {
    $parameter = [];
    foreach ($a->ParameterListe->Parameter ?? [] as $p) {
        $parameter[] = ((string)$p['null'] === '1') ? null : (string)$p;
    }
    $befehl = $db->prepare(text($a, 'SQLAusdruck'));
    $befehl->execute($parameter);
    if (text($a, 'SQLAbfrageTyp') === 'Befehl') {
        $e->addChild('BetroffeneReihen', $befehl->rowCount());
        return;
    }
    $reihen = $befehl->fetchAll(PDO::FETCH_NUM);
    $e->addChild('AnzahlReihen', count($reihen));
    $namen = $e->addChild('SpaltenNamenListe');
    for ($i = 0; $i < $befehl->columnCount(); $i++) {
        $namen->addChild('SpaltenName', htmlspecialchars($befehl->getColumnMeta($i)['name']));
    }
    $liste = $e->addChild('ReihenListe');
    foreach ($reihen as $reihe) {
        $spalten = $liste->addChild('Reihe')->addChild('SpaltenListe');
        foreach ($reihe as $wert) {
            if ($wert === null) {
                $spalten->addChild('Spalte')->addAttribute('null', '1');
            } else {
                $spalten->addChild('Spalte', base64_encode($wert))->addAttribute('base64', '1');
            }
        }
    }
}

$anfrageXml = simplexml_load_string(file_get_contents('php://input'), 'SimpleXMLElement', LIBXML_NOCDATA);
if ($anfrageXml === false) {
    http_response_code(400);
    exit('Kein gültiges Anfrage-XML');
}
$transaktion = text($anfrageXml, 'Transaktion') === '1';
$antwort = new SimpleXMLElement('<?xml version="1.0" encoding="UTF-8"?><PHPConnectorErgebnis><ErgebnisListe/></PHPConnectorErgebnis>');
$db = null;
$sqlErgebnisse = [];
$transaktionsFehler = null;

foreach ($anfrageXml->AnfragenListe->Anfrage as $a) {
    $e = $antwort->ErgebnisListe->addChild('Ergebnis');
    $e->addChild('ID', htmlspecialchars(text($a, 'ID')));
    $erfolg = $e->addChild('Erfolgreich', '1');
    try {
        switch (text($a, 'Typ')) {
            case 'MySQL':
                $sqlErgebnisse[] = $e;
                if ($transaktionsFehler !== null) throw $transaktionsFehler;
                if ($db === null) {
                    $db = new PDO(einstellung('GALMEVIO_DB_DSN', 'mysql:host=localhost;dbname=galmevio;charset=utf8mb4'),
                        einstellung('GALMEVIO_DB_BENUTZER', 'galmevio'), einstellung('GALMEVIO_DB_PASSWORT', 'galmevio'),
                        [PDO::ATTR_ERRMODE => PDO::ERRMODE_EXCEPTION]);
                    if ($transaktion) $db->beginTransaction();
                }
                sqlAnfrage($db, $a, $e);
                break;
            case 'Datei':
                dateiAnfrage($a, $e);
                break;
            case 'Variable':
                $werte = ['PHPVersion' => PHP_VERSION, 'MaximaleUploadGroesse' => ini_get('upload_max_filesize'),
                    'MaximaleAusfuehrungszeit' => ini_get('max_execution_time')];
                $e->addChild('Wert', htmlspecialchars($werte[text($a, 'Variable')] ?? ''));
                break;
            default:
                throw new Exception('Unbekannte Anfrageart: ' . text($a, 'Typ'), 3);
        }
        $e->addChild('FehlerCode', '0');
        $e->addChild('FehlerMeldung', '');
    } catch (Throwable $t) {
        if ($transaktion && text($a, 'Typ') === 'MySQL') $transaktionsFehler = $t;
        $erfolg[0] = '0';
        $e->addChild('FehlerCode', htmlspecialchars($t instanceof PDOException ? ($t->errorInfo[1] ?? $t->getCode()) : $t->getCode()));
        $e->addChild('FehlerMeldung', htmlspecialchars($t->getMessage()));
    }
}

// Transaktion: bei einem Fehler alles zurücknehmen und jede SQL-Anfrage des Stapels als gescheitert melden
if ($db !== null && $transaktion) {
    if ($transaktionsFehler === null) {
        $db->commit();
    } else {
        $db->rollBack();
        foreach ($sqlErgebnisse as $e) {
            $e->Erfolgreich[0] = '0';
            $e->FehlerCode[0] = htmlspecialchars($transaktionsFehler instanceof PDOException ? ($transaktionsFehler->errorInfo[1] ?? '') : $transaktionsFehler->getCode());
            $e->FehlerMeldung[0] = htmlspecialchars($transaktionsFehler->getMessage());
        }
    }
}

$xml = $antwort->asXML();
header('Content-Type: text/xml; charset=UTF-8');
echo text($anfrageXml, 'Kompression') === '1' ? gzencode($xml) : $xml;
