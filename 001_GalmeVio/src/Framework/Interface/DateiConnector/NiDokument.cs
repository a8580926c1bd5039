/*
 * Ein Dokument, das der Datei-Connector eingelesen hat: sein Dateiname und sein Inhalt als XML.
 */
using System;
using System.Xml;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    /// <summary>
    /// Ein eingelesenes Dokument
    /// </summary>
    public interface NiDokument
    {
        /// <summary>
        /// Dateiname des Dokuments
        /// </summary>
        String DateiName { get; }

        /// <summary>
        /// Der eingelesene Inhalt
        /// </summary>
        XmlDocument XmlDokument { get; }
    }
}
