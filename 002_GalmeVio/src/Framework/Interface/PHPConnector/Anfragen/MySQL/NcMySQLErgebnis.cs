/*
 * Reads the result node of a database request from the XML answer. The base class first reads the
 * common part and sets Erfolgreich; only on success does the request's SQLAbfrageTyp choose the
 * path. A query sets AnzahlReihen and builds a DataTable from the listed column names and rows. A
 * command sets only BetroffeneReihen. A missing required node or an unknown request type raises an
 * exception with a translated message. The constructor flag decides whether cells marked as base64
 * are decoded with UTF-8 or with Encoding.Default.
 */
using System.Xml;
using GalmeVio.Common.Enumerations;
using System.Data;
using System;
using System.Linq;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using System.Text;

using Uebersetzungen = GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
    /// <summary>
    /// Abbildung des MySQL-Abfrageergebnis-Knotens in der NexMethodenErgebnis-XML-Antwort.
    /// </summary>
    internal class NcMySQLErgebnis : NcErgebnis, NiMySQLAbfrageErgebnis, NiMySQLBefehlErgebnis
    {
        /// <summary>
        /// Ruft die Anzahl betroffener Reihen ab oder legt diese fest.
        /// </summary>
        public int BetroffeneReihen { get; private set; }

        /// <summary>
        /// Ruft die Anzahl Reihen ab oder legt diese fest.
        /// </summary>
        public int AnzahlReihen { get; private set; }

        /// <summary>
        /// Ruft die Ergebnistabelle ab oder legt diese fest.
        /// </summary>
        public DataTable Tabelle
        {
            get { return mTabelle; }
            private set { mTabelle = value; }
        }

        private DataTable mTabelle;
        /// <summary>
        /// Set once in the constructor; picks the text encoding applied to base64-marked cells.
        /// </summary>
        private bool mUTF8DekodierungVerwenden;

        /// <summary>
        /// Erstellt einen NcMySQLAbfrageErgebnis
        /// </summary>
        /// <param name="pAnfrage"></param>
        internal NcMySQLErgebnis(NcAnfrage pAnfrage, bool pUTF8DekodierungVerwenden) : base(pAnfrage) {
            mUTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
        }

        /// <summary>
        /// Liest das Ergebnis ein
        /// </summary>
        /// <param name="pErgebnisKnoten">Ergebnisknoten der XML-Antwort</param>
        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            //Allgemeine Dinge im Knoten einlesen
            base.ErgebnisEinlesen(pErgebnisKnoten);

            //Bei Fehler gleich verlassen
            if (!Erfolgreich) { return; }

            //Weiter mit dem eigenen Ergebnis
            switch ((Anfrage as NcMySQLAnfrage).SQLAbfrageTyp)
            {
                case NeSQLAbfrageTyp.Abfrage:
                    SQLAbfrageErgebnisEinlesen(pErgebnisKnoten);
                    break;

                case NeSQLAbfrageTyp.Befehl:
                    SQLBefehlErgebnisEinlesen(pErgebnisKnoten);
                    break;

                default:
                    // Reached for any other enum value; the message includes that value's name.
                    throw new Exception(string.Format(Uebersetzungen.Texte.ID_201, (Anfrage as NcMySQLAnfrage).SQLAbfrageTyp.ToString()));
            }
        }

        private void SQLAbfrageErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            // The row count comes from this node, not from the rows present. For example, a count
            // of 0 leaves a table with columns but no rows, even if Reihe nodes exist.
            XmlNode anzahlReihenNode = pErgebnisKnoten.SelectSingleNode("AnzahlReihen");
            if (anzahlReihenNode == null ||
                anzahlReihenNode.InnerText == null)
            {
                throw new Exception(Uebersetzungen.Texte.ID_202);
            }

            // Anzahl Reihen
            AnzahlReihen = Convert.ToInt32(anzahlReihenNode.InnerText);

            // Spaltennamen
            mTabelle = new DataTable();
            // The // in the path matches SpaltenName elements at any depth below
            // SpaltenNamenListe; their document order sets the column order.
            XmlNodeList spaltenNamenListe = pErgebnisKnoten.SelectNodes("SpaltenNamenListe//SpaltenName");
            if (spaltenNamenListe == null)
            {
                throw new Exception(Uebersetzungen.Texte.ID_203);
            }
            foreach (XmlNode node in spaltenNamenListe)
            {
                // Each column is named after the node text, and DataTable throws
                // DuplicateNameException when a name repeats, which ends reading.
                mTabelle.Columns.Add(node.InnerText);
            }

            if (AnzahlReihen > 0)
            {
                XmlNodeList reihenListe = pErgebnisKnoten.SelectNodes("ReihenListe//Reihe");
                if (reihenListe == null)
                {
                    throw new Exception(Uebersetzungen.Texte.ID_204);
                }

                foreach (XmlNode reihe in reihenListe)
                {
                    // Werte der Spalten
                    XmlNode spaltenListe = reihe.SelectSingleNode("SpaltenListe");
                    if (spaltenListe == null)
                    {
                        throw new Exception(Uebersetzungen.Texte.ID_205);
                    }
                    XmlNodeList spalten = spaltenListe.SelectNodes("Spalte");

                    DataRow datenReihe = mTabelle.NewRow();
                    // Cells map to columns by position: the i-th Spalte fills the i-th column, so
                    // the answer must list values in column order.
                    for (int i = 0; i < spalten.Count; ++i)
                    {
                        if (spalten[i].Attributes != null && spalten[i].Attributes.Count > 0)
                        {
                            XmlAttribute attributeBase64 = spalten[i].Attributes.OfType<XmlAttribute>()
                                                .Where(a => a.Name == "base64").FirstOrDefault();
                            // Only the attribute value "1" counts as base64; the cell text is then
                            // decoded into a string with the chosen encoding.
                            if (attributeBase64 != null && attributeBase64.InnerText == "1")
                            {
                                // Encoding.Default is the system's ANSI code page, so text the
                                // server encoded as UTF-8 shows wrong non-ASCII characters unless
                                // the UTF-8 flag is set.
                                if (!mUTF8DekodierungVerwenden)
                                {
                                    datenReihe[i] = NcCryptographyHelper.Base64Decode(spalten[i].InnerText, Encoding.Default);
                                }
                                else
                                {
                                    datenReihe[i] = NcCryptographyHelper.Base64Decode(spalten[i].InnerText, Encoding.UTF8);
                                }
                            }
                            // A base64 attribute with another value marks plain text; a cell with
                            // only other attributes (null="1" for NULL) stays DBNull.
                            else if (attributeBase64 != null)
                            {
                                datenReihe[i] = spalten[i].InnerText;
                            }
                        }
                        else
                        {
                            // A cell with no attributes is stored as its inner text; an empty
                            // element gives an empty string, not DBNull.
                            datenReihe[i] = spalten[i].InnerText;
                        }
                    }

                    // The row is added even if it had fewer Spalte elements than there are
                    // columns; the unfilled cells stay DBNull.
                    mTabelle.Rows.Add(datenReihe);
                }
            }
        }

        private void SQLBefehlErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            XmlNode betroffeneReihenNode = pErgebnisKnoten.SelectSingleNode("BetroffeneReihen");
            if (betroffeneReihenNode == null ||
                betroffeneReihenNode.InnerText == null)
            {
                throw new Exception(Uebersetzungen.Texte.ID_206);
            }

            // Convert.ToInt32 throws FormatException for text that is not a number, such as an
            // empty node.
            BetroffeneReihen = Convert.ToInt32(betroffeneReihenNode.InnerText);
        }
    }
}
