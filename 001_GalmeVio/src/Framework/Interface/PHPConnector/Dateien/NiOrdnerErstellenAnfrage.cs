/*
 * Eine Anfrage, die auf dem Webserver einen Ordner anlegt.
 */
using System;

namespace GalmeVio.Framework.Interface.PHPConnector.Dateien
{
    /// <summary>
    /// Anfrage zum Erstellen eines Ordners.
    /// </summary>
    public interface NiOrdnerErstellenAnfrage : NiAnfrage
    {
        /// <summary>
        /// Der anzulegende Ordner, relativ zum Ordner des Skripts.
        /// </summary>
        String Verzeichnis { get; set; }
    }
}
