/*
 * Die Basis aller Anfragen an den PHP-Connector. Sie schreibt den gemeinsamen Teil des
 * Anfrageknotens (ID und Art) und liest ohne eigene Ergebnisklasse nur den gemeinsamen Teil des
 * Ergebnisses.
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Anfrage an den PHP-Connector.
    /// </summary>
    internal abstract class NcAnfrage : NiAnfrage
    {
        #region Felder
        private NePHPConnectorAnfrageTypen mTyp;
        #endregion

        #region Eigenschaften
        public String ID { get; private set; }

        public NiErgebnis Ergebnis { get; protected set; }
        #endregion

        #region Konstruktoren
        protected NcAnfrage(String pID, NePHPConnectorAnfrageTypen pTyp)
        {
            ID = pID;
            mTyp = pTyp;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Liefert den Knoten &lt;Anfrage&gt; mit ID und Art; Unterklassen hängen ihre Daten an.
        /// </summary>
        internal virtual XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = pXMLDokument.CreateElement("Anfrage");
            NcXMLHelper.CDATAXmlNodeErzeugen("ID", ID, pXMLDokument, lKnoten);
            NcXMLHelper.CDATAXmlNodeErzeugen("Typ", mTyp.ToString(), pXMLDokument, lKnoten);
            return lKnoten;
        }

        /// <summary>
        /// Liest den Ergebnisknoten dieser Anfrage.
        /// </summary>
        internal virtual void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            Ergebnis = new NcErgebnis(this);
            ((NcErgebnis)Ergebnis).ErgebnisEinlesen(pErgebnisKnoten);
        }
        #endregion
    }
}
