/*
 * Ein Anbieter, der SQL-Anweisungen mit Parametern auf einer Datenbank ausführt.
 */
using System;
using System.Data;

namespace GalmeVio.Framework.Interface
{
    /// <summary>
    /// Führt SQL-Abfragen und -Befehle aus.
    /// </summary>
    public interface NiSQLAnbieter
    {
        /// <summary>
        /// Die SQL-Anweisung; Parameter stehen als ? in der Reihenfolge von ParameterHinzufuegen.
        /// </summary>
        String SQLAnweisung { get; set; }

        DataTable SQLAbfrageAusfuehren();

        bool SQLBefehlAusfuehren();

        bool SQLBefehlAusfuehren(String pSQLStatement);

        void ParameterHinzufuegen(String pParameterName, Object pParameterWert);

        void TransaktionStarten();

        void TransaktionBestaetigen();

        void TransaktionAbbrechen();

        void VerbindungOeffnen();

        void VerbindungBeenden();

        void VerbindungsdatenSetzen(String VerbindungsString);
    }
}
