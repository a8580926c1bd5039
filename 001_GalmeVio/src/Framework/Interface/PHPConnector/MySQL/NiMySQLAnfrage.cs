/*
 * Eine SQL-Anfrage an den PHP-Connector: die Anweisung mit ? als Platzhaltern und die Werte dazu.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    /// <summary>
    /// SQL-Anfrage.
    /// </summary>
    public interface NiMySQLAnfrage : NiAnfrage
    {
        String SQLAusdruck { get; set; }

        /// <summary>
        /// Die Werte der Platzhalter in ihrer Reihenfolge.
        /// </summary>
        List<Object> Parameter { get; set; }
    }
}
