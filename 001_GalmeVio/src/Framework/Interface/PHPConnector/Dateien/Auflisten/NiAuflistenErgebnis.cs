/*
 * Das Ergebnis einer Ordnerauflistung: die Namen der Unterordner und der Dateien.
 */
using System.Collections.Generic;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten
{
    /// <summary>
    /// Ergebnis einer Auflistung.
    /// </summary>
    public interface NiAuflistenErgebnis : NiErgebnis
    {
        IList<string> Ordner { get; }

        IList<string> Dateien { get; }
    }
}
