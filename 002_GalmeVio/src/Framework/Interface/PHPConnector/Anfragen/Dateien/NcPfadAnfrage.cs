/*
 * Die Basis der Dateianfragen mit einem Pfad (&lt;Pfad&gt;); das Ergebnis trägt gegebenenfalls
 * einen Wert (NcWertErgebnis).
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Dateianfrage auf einem Pfad.
    /// </summary>
    internal abstract class NcPfadAnfrage : NcDateiAnfrage
    {
        /// <summary>
        /// Datei oder Ordner, relativ zum Dateiordner des Skripts.
        /// </summary>
        public String Pfad { get; set; }

        protected NcPfadAnfrage(String pID, NeDateiAnfrageTyp pDateiTyp)
            : base(pID, NePHPConnectorAnfrageTypen.Datei, pDateiTyp)
        {
        }

        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = base.GetAnfrageXML(pXMLDokument);
            NcXMLHelper.CDATAXmlNodeErzeugen("Pfad", Pfad ?? String.Empty, pXMLDokument, lKnoten);
            return lKnoten;
        }

        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            Ergebnis = new NcWertErgebnis(this);
            ((NcWertErgebnis)Ergebnis).ErgebnisEinlesen(pErgebnisKnoten);
        }
    }
}
