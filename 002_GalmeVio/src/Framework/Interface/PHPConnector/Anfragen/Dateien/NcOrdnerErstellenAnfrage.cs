/*
 * Requests the creation of a folder. It carries the target directory, adds it to the common
 * file-request node when the request XML is built, and reads the answer as a plain NcErgebnis.
 */
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;

using Uebersetzungen = GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Enthält alle Parameter für Anfragen zum Erstellen eines Ordners.
    /// </summary>
    internal class NcOrdnerErstellenAnfrage : NcDateiAnfrage, NiOrdnerErstellenAnfrage
    {
        /// <summary>
        /// Ruft das Verzeichnis ab oder legt dieses fest.
        /// </summary>
        public string Verzeichnis { get; set; }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcOrdnerErstellenAnfrage.
        /// </summary>
        /// <param name="pID"></param>
        internal NcOrdnerErstellenAnfrage(string pID) : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.Ordner_Erstellen) { }

        /// <summary>
        /// Liefert das Anfrage-XML
        /// </summary>
        /// <returns>Anfrage-XML</returns>
        internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
        {
            // Checked before any XML is built, so a null or empty Verzeichnis raises an exception
            // and no node is produced.
            if (string.IsNullOrEmpty(Verzeichnis))
            {
                throw new System.Exception(Uebersetzungen.Texte.ID_191);
            }

            // The common node comes from NcDateiAnfrage; the directory is then appended as a CDATA
            // child, so path characters need no XML escaping.
            XmlNode knoten = base.GetAnfrageXML(pXMLDokument);

            //Verzeichnis im CData-Format anhängen
            NcXMLHelper.CDATAXmlNodeErzeugen("Verzeichnis", Verzeichnis, pXMLDokument, knoten);

            return knoten;
        }

        /// <summary>
        /// Liest das Ergebnis ein
        /// </summary>
        /// <param name="pErgebnisKnoten">Ergebnisknoten der XML-Antwort</param>
        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            // No result subclass is needed: a new NcErgebnis replaces any earlier result and reads
            // only the common part of the answer node.
            Ergebnis = new NcErgebnis(this);
            ((NcErgebnis)Ergebnis).ErgebnisEinlesen(pErgebnisKnoten);
        }
    }
}
