/*
 * Die Basis der Dateianfragen: schreibt zusätzlich zum gemeinsamen Teil die Dateioperation
 * (&lt;DateiAnfrageTyp&gt;). Pfade sind relativ zum Dateiordner des Skripts.
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Dateianfrage.
    /// </summary>
    internal abstract class NcDateiAnfrage : NcAnfrage
    {
        private NeDateiAnfrageTyp mDateiTyp;

        protected NcDateiAnfrage(String pID, NePHPConnectorAnfrageTypen pTyp, NeDateiAnfrageTyp pDateiTyp)
            : base(pID, pTyp)
        {
            mDateiTyp = pDateiTyp;
        }

        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = base.GetAnfrageXML(pXMLDokument);
            NcXMLHelper.CDATAXmlNodeErzeugen("DateiAnfrageTyp", mDateiTyp.ToString(), pXMLDokument, lKnoten);
            return lKnoten;
        }
    }
}
