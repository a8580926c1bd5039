/*
 * Ein Ergebnis mit einem Wert (&lt;Wert&gt;): eine PHP-Variable, Rechte, ein Pfad, eine Prüfsumme
 * oder der Base64-kodierte Inhalt einer Datei.
 */
using System;
using System.Xml;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen
{
    /// <summary>
    /// Ergebnis mit einem Wert.
    /// </summary>
    internal class NcWertErgebnis : NcErgebnis
    {
        public String Wert { get; private set; }

        internal NcWertErgebnis(NcAnfrage pAnfrage)
            : base(pAnfrage)
        {
        }

        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            base.ErgebnisEinlesen(pErgebnisKnoten);
            Wert = Text(pErgebnisKnoten, "Wert");
        }
    }
}
