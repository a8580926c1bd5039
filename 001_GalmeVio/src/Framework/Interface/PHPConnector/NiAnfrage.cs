/*
 * Eine Anfrage an den PHP-Connector mit ihrer ID und, nach dem Ausführen, ihrem Ergebnis.
 */
using System;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Anfrage an den PHP-Connector.
    /// </summary>
    public interface NiAnfrage
    {
        /// <summary>
        /// Die ID, unter der das Ergebnis zurückkommt.
        /// </summary>
        String ID { get; }

        /// <summary>
        /// Das Ergebnis oder null, solange keines eingelesen wurde.
        /// </summary>
        NiErgebnis Ergebnis { get; }
    }
}
