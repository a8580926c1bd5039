/*
 * Der gemeinsame Teil jedes Ergebnisses: &lt;Erfolgreich&gt; (1 oder 0), &lt;FehlerCode&gt; und
 * &lt;FehlerMeldung&gt; als direkte Kinder des Knotens &lt;Ergebnis&gt;.
 */
using System;
using System.Xml;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen
{
    /// <summary>
    /// Ergebnis einer Anfrage.
    /// </summary>
    internal class NcErgebnis : NiErgebnis
    {
        #region Eigenschaften
        public NcAnfrage Anfrage { get; private set; }

        public bool Erfolgreich { get; private set; }

        public String FehlerCode { get; private set; }

        public String FehlerMeldung { get; private set; }
        #endregion

        #region Konstruktoren
        internal NcErgebnis(NcAnfrage pAnfrage)
        {
            Anfrage = pAnfrage;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Liest Erfolg, Fehlercode und Fehlermeldung.
        /// </summary>
        internal virtual void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            Erfolgreich = Text(pErgebnisKnoten, "Erfolgreich") == "1";
            FehlerCode = Text(pErgebnisKnoten, "FehlerCode");
            FehlerMeldung = Text(pErgebnisKnoten, "FehlerMeldung");
        }

        /// <summary>
        /// Der Text eines direkten Kindknotens oder "", wenn es ihn nicht gibt.
        /// </summary>
        protected static String Text(XmlNode pKnoten, String pName)
        {
            XmlNode lKind = pKnoten.SelectSingleNode(pName);
            return lKind == null ? String.Empty : lKind.InnerText;
        }
        #endregion
    }
}
