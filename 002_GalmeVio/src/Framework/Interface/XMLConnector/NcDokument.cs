/*
 * Eine Dokumentdatei des Datei-Connectors: Name, Verzeichnis (bei FTP und WebDAV das
 * Temp-Verzeichnis mit der geladenen Kopie) und das Model, aus dem sie stammt. DokumentEinlesen
 * liest sie im Zeichensatz der Konfiguration als XML; ein Fehler löst NexXMLException aus.
 */
using System;
using System.IO;
using System.Xml;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Interface.DateiConnector;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    /// <summary>
    /// Ein Dokument des Datei-Connectors
    /// </summary>
    public class NcDokument : NiDokument
    {
        #region Properties

        /// <summary>
        /// Das Model, aus dem das Dokument stammt
        /// </summary>
        public NcDateiConnectorModel DateiConnectorModel { get; private set; }

        /// <summary>
        /// Dateiname des Dokuments
        /// </summary>
        public String DateiName { get; private set; }

        /// <summary>
        /// Verzeichnis, in dem die Datei liegt
        /// </summary>
        public String Verzeichnis { get; private set; }

        /// <summary>
        /// Der eingelesene Inhalt (null vor DokumentEinlesen)
        /// </summary>
        public XmlDocument XmlDokument { get; private set; }

        #endregion Properties

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pDateiConnectorModel">Das Model</param>
        /// <param name="pDateiName">Dateiname</param>
        /// <param name="pVerzeichnis">Verzeichnis der Datei</param>
        public NcDokument(NcDateiConnectorModel pDateiConnectorModel, String pDateiName, String pVerzeichnis)
        {
            DateiConnectorModel = pDateiConnectorModel;
            DateiName = pDateiName;
            Verzeichnis = pVerzeichnis;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Liest die Datei als XML ein
        /// </summary>
        public void DokumentEinlesen()
        {
            XmlDocument lXmlDokument = new XmlDocument();
            try
            {
                lXmlDokument.LoadXml(File.ReadAllText(Path.Combine(Verzeichnis, DateiName), DateiConnectorModel.DateiControllerKonfiguration.GetEncoding()));
            }
            catch (XmlException e)
            {
                throw new NexXMLException(null, e.Message, e);
            }
            XmlDokument = lXmlDokument;
        }

        #endregion Methoden
    }
}
