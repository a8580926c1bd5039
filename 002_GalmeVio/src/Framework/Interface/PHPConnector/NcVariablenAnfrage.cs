/*
 * Liest eine PHP-Variable des Webservers aus; ihr Wert steht im Ergebnis (NcWertErgebnis.Wert).
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Anfrage einer PHP-Variablen.
    /// </summary>
    internal class NcVariablenAnfrage : NcAnfrage
    {
        /// <summary>
        /// Sent as the enum member's name.
        /// </summary>
        private NeVariablen mVariable;

        internal NcVariablenAnfrage(String pID, NeVariablen pVariable)
            : base(pID, NePHPConnectorAnfrageTypen.Variable)
        {
            mVariable = pVariable;
        }

        /// <summary>
        /// Adds a single Variable node to the common ID/Typ node of the base.
        /// </summary>
        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = base.GetAnfrageXML(pXMLDokument);
            NcXMLHelper.CDATAXmlNodeErzeugen("Variable", mVariable.ToString(), pXMLDokument, lKnoten);
            return lKnoten;
        }

        /// <summary>
        /// Overrides the base so that the result is an NcWertErgebnis.
        /// NcPHPConnectorController.PHPVersionAuslesen casts Ergebnis to NcWertErgebnis, which only
        /// works because of this override.
        /// </summary>
        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            Ergebnis = new NcWertErgebnis(this);
            ((NcWertErgebnis)Ergebnis).ErgebnisEinlesen(pErgebnisKnoten);
        }
    }
}
