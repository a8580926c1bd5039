/*
 * Der gemeinsame Teil jedes Ergebnisses des PHP-Connectors: Erfolg, Fehlercode und Fehlermeldung.
 */
using System;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Ergebnis einer Anfrage.
    /// </summary>
    public interface NiErgebnis
    {
        bool Erfolgreich { get; }

        String FehlerCode { get; }

        String FehlerMeldung { get; }
    }
}
