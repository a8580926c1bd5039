#!/bin/sh
# Stand-in für den Hilfeserver des Programms (Basisadresse mHILFE_URL in NcHilfe): liefert die
# Dateien aus seiten/ per HTTP auf 127.0.0.1:18306 aus, nämlich die Hilfeseiten <helpid>.html, den
# Katalog der eingebetteten Hilfe EmbeddedHilfe.xml und die Bilder, die er nennt (leere Platzhalter).
# Das Programm findet ihn über die Einstellung HilfeURL = http://127.0.0.1:18306.
cd "$(dirname "$0")/seiten" && exec python3 -m http.server 18306 --bind 127.0.0.1
