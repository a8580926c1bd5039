/*
 * Listet die Unterordner und Dateien des Ordners Pfad auf; das Ergebnis ist ein
 * NcAuflistenErgebnis.
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Auflisten eines Ordners.
    /// </summary>
    internal class NcAuflistenAnfrage : NcPfadAnfrage
    {
        internal NcAuflistenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.Auflisten)
        {
        }

        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            Ergebnis = new NcAuflistenErgebnis(this);
            ((NcAuflistenErgebnis)Ergebnis).ErgebnisEinlesen(pErgebnisKnoten);
        }
    }
}
