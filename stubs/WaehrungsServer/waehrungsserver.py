#!/usr/bin/env python3
"""
Stand-in für den Währungs-Webservice CurrencyServerWebService.asmx (currencyserver.de), den
NcWaehrungsHelper über den WCF-Client CurrencyServerWebServiceSoapClient fragt: ein kleiner
SOAP-1.1-Server auf 127.0.0.1, der getCurrencyValue(provider, srcCurrency, dstCurrency) aus seiner
Kurstabelle beantwortet; eine unbekannte Währung ergibt einen SOAP-Fault.
Aufruf: python3 waehrungsserver.py [PORT]   (Standard 8731; Adresse im Programm:
http://127.0.0.1:8731/webservice/CurrencyServerWebService.asmx, Einstellung WaehrungsWebserviceAdresse)
"""
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

NS = "http://www.currencyserver.de/webservice/"
# Kurstabelle: eine Einheit der Ausgangswährung in der Zielwährung.
KURSE = {("GBP", "EUR"): 1.1725, ("USD", "EUR"): 0.9234, ("CHF", "EUR"): 1.0412, ("EUR", "EUR"): 1.0}


def wert(text, name):
    treffer = re.search(r"<(?:\w+:)?%s\b[^>]*>([^<]*)<" % name, text)
    return treffer.group(1) if treffer else None


class Anfrage(BaseHTTPRequestHandler):
    def do_POST(self):
        text = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        von, nach = wert(text, "srcCurrency"), wert(text, "dstCurrency")
        kurs = KURSE.get((von, nach))
        if "getCurrencyValue" in text and kurs is not None:
            status = 200
            inhalt = ('<getCurrencyValueResponse xmlns="%s"><getCurrencyValueResult>%r</getCurrencyValueResult>'
                      '</getCurrencyValueResponse>' % (NS, kurs))
        else:
            status = 500
            inhalt = ('<s:Fault><faultcode>s:Client</faultcode><faultstring>Kein Kurs fuer %s nach %s</faultstring>'
                      '</s:Fault>' % (von, nach))
        antwort = ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/">'
                   '<s:Body>%s</s:Body></s:Envelope>' % inhalt).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(antwort)))
        self.end_headers()
        self.wfile.write(antwort)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8731), Anfrage).serve_forever()
