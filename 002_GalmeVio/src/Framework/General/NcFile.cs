/*
 * Hilfsfunktionen für Dateien und Adressen: setzt eine Basisadresse und eine relative Adresse zu
 * einer vollständigen URL zusammen (Hilfeserver, WebDAV-Server).
 */
using System;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Hilfsfunktionen für Dateien und Adressen.
    /// </summary>
    public static class NcFile
    {
        #region Methoden
        /// <summary>
        /// Löst eine relative Adresse gegen eine Basisadresse auf (wie ein Browser einen Link):
        /// "http://server/ordner/" + "datei.xml" ergibt "http://server/ordner/datei.xml";
        /// ohne abschließenden Schrägstrich ersetzt die relative Adresse den letzten Teil der Basis.
        /// </summary>
        /// <param name="pBasis">Basisadresse</param>
        /// <param name="pRelativ">Adresse relativ zur Basis</param>
        /// <returns>Die vollständige Adresse</returns>
        public static String URLCombine(String pBasis, String pRelativ)
        {
            return new Uri(new Uri(pBasis), pRelativ).AbsoluteUri;
        }
        #endregion
    }
}
