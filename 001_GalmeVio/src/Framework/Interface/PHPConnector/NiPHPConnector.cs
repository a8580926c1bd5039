/*
 * Der PHP-Connector: sammelt Anfragen (SQL, Dateien, PHP-Variablen) und schickt sie in einem
 * Stapel an das PHP-Skript auf dem Webserver.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Stapelweise Anfragen an das PHP-Skript.
    /// </summary>
    public interface NiPHPConnector
    {
        /// <summary>
        /// Die Anfragen des nächsten Stapels.
        /// </summary>
        IList<NiAnfrage> AnfragenListe { get; }

        /// <summary>
        /// Schickt alle Anfragen und legt jedes Ergebnis in seiner Anfrage ab.
        /// </summary>
        void AnfragenAusfuehren();

        NiAnfrage NeueMySQLAnfrage(NeSQLAbfrageTyp pSQLAbfrageTyp);

        NiAnfrage NeueDateiAnfrage(NeDateiAnfrageTyp pDateiAnfrageTyp);

        NiAnfrage NeueVariablenAnfrage(NeVariablen pVariable);
    }
}
