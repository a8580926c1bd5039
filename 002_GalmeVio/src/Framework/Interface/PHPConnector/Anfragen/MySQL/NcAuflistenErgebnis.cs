/*
 * Reads a directory listing from XML into two lists, folder names and file names, after the base
 * class has read the general success state.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
    /// <summary>
    /// Klasse, die den Erfolg einer Abfrage auf Existenz der Verzeichnis-Struktur
    /// und ggf. vorhandene Dateien und Ordner kapselt.
    /// </summary>
    internal class NcAuflistenErgebnis : NcErgebnis, NiAuflistenErgebnis
    {
        #region Implementierung NiAuflistenErgebnis

        public IList<string> Ordner
        {
            get { return mOrdner; }
        }

        public IList<string> Dateien
        {
            get { return mDateien; }
        }

        #endregion

        private IList<string> mOrdner = new List<string>();
        private IList<string> mDateien = new List<string>();

        /// <summary>
        /// Internal constructor
        /// </summary>
        internal NcAuflistenErgebnis(NcAnfrage pAnfrage)
            :base(pAnfrage)
        {
        }

        internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
        {
            base.ErgebnisEinlesen(pErgebnisKnoten);

            // Clearing first means a second call replaces the old lists, and an unsuccessful
            // result leaves both lists empty.
            mOrdner.Clear();
            mDateien.Clear();
            if (!Erfolgreich) return;

            // The path starts with .//, so it matches every Ordner element below pErgebnisKnoten,
            // at any depth, and none elsewhere in the document.
            var ordnerCollection = pErgebnisKnoten.SelectNodes(".//Ordner");
            if (ordnerCollection != null)
            {
                foreach (XmlNode item in ordnerCollection)
                {
                    // Duplicates are skipped and order of first appearance is kept; for example,
                    // Ordner texts a, b, a give the list a, b. Datei elements are handled the same
                    // way.
                    if (mOrdner.Contains(item.InnerText)) continue;
                    mOrdner.Add(item.InnerText);
                }
            }

            var dateiCollection = pErgebnisKnoten.SelectNodes(".//Datei");
            if (dateiCollection != null)
            {
                foreach (XmlNode item in dateiCollection)
                {
                    if (mDateien.Contains(item.InnerText)) continue;
                    mDateien.Add(item.InnerText);
                }
            }
        }
    }
}
