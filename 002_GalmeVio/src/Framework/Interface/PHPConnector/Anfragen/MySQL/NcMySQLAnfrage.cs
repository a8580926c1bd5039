/*
 * Eine SQL-Abfrage oder ein SQL-Befehl: schreibt die Art, die Anweisung und die Werte der
 * ?-Platzhalter (null als Attribut null="1", Datumswerte im Format der Datenbank) und liest das
 * Ergebnis als NcMySQLErgebnis.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
    /// <summary>
    /// SQL-Anfrage.
    /// </summary>
    internal class NcMySQLAnfrage : NcAnfrage, NiMySQLAnfrage
    {
        #region Felder
        /// <summary>
        /// Passed on to NcMySQLErgebnis when the answer is read. Writing the request XML does not
        /// use it.
        /// </summary>
        private bool mUTF8DekodierungVerwenden;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Set only by the constructor. It is written as the enum member's name into the
        /// SQLAbfrageTyp node.
        /// </summary>
        public NeSQLAbfrageTyp SQLAbfrageTyp { get; private set; }

        /// <summary>
        /// Written unchanged as CDATA. The values in Parameter are written in list order, so that
        /// order has to match the order of the ?-placeholders.
        /// </summary>
        public String SQLAusdruck { get; set; }

        /// <summary>
        /// May be null. A null list is treated like an empty one, and an empty ParameterListe node
        /// is still written.
        /// </summary>
        public List<Object> Parameter { get; set; }
        #endregion

        #region Konstruktoren
        internal NcMySQLAnfrage(String pID, NeSQLAbfrageTyp pSQLAbfrageTyp, bool pUTF8DekodierungVerwenden, NcPHPConnectorModel pModel)
            : base(pID, NePHPConnectorAnfrageTypen.MySQL)
        {
            SQLAbfrageTyp = pSQLAbfrageTyp;
            mUTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Extends the base node (ID and Typ) with the query kind, the statement and one Parameter
        /// child per value, in that order.
        /// </summary>
        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = base.GetAnfrageXML(pXMLDokument);
            NcXMLHelper.CDATAXmlNodeErzeugen("SQLAbfrageTyp", SQLAbfrageTyp.ToString(), pXMLDokument, lKnoten);
            NcXMLHelper.CDATAXmlNodeErzeugen("SQLAusdruck", SQLAusdruck, pXMLDokument, lKnoten);

            // Always appended, even without parameters, so the list node is present in every MySQL
            // request.
            XmlNode lParameterListe = lKnoten.AppendChild(pXMLDokument.CreateElement("ParameterListe"));
            foreach (Object tWert in Parameter ?? new List<Object>())
            {
                // For null and DBNull the text is empty, just as for an empty string. Only the
                // null="1" attribute tells SQL NULL apart from "".
                XmlElement tParameter = (XmlElement)NcXMLHelper.CDATAXmlNodeErzeugen("Parameter", ParameterText(tWert), pXMLDokument, lParameterListe);
                if (tWert == null || tWert is DBNull) tParameter.SetAttribute("null", "1");
            }
            return lKnoten;
        }

        /// <summary>
        /// Replaces the base version so that the result is an NcMySQLErgebnis that knows the UTF-8
        /// flag, not a plain NcErgebnis.
        /// </summary>
        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            Ergebnis = new NcMySQLErgebnis(this, mUTF8DekodierungVerwenden);
            ((NcMySQLErgebnis)Ergebnis).ErgebnisEinlesen(pErgebnisKnoten);
        }

        /// <summary>
        /// Converts with the invariant culture, so the text does not depend on the machine's
        /// settings. A decimal 1.5 becomes "1.5", never "1,5".
        /// </summary>
        private static String ParameterText(Object pWert)
        {
            // 24-hour clock without fractional seconds. Milliseconds in the value are dropped.
            if (pWert is DateTime) return ((DateTime)pWert).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // true becomes "1" and false becomes "0", not "True"/"False".
            if (pWert is bool) return (bool)pWert ? "1" : "0";
            return Convert.ToString(pWert, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
