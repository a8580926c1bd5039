/*
 * Stand-in: eine Datensatzdatei eines Host-Systems, eine Textdatei mit Kopfzeile und je Zeile
 * einem Datensatz (Felder durch ';' getrennt, das erste Feld ist der Schlüssel). Schreiben fügt
 * Sätze mit neuem Schlüssel an und ersetzt vorhandene nur auf Wunsch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GalmeVio.StandInModul
{
    /// <summary>
    /// Eine Datensatzdatei.
    /// </summary>
    public class NcSatzDatei
    {
        #region Felder
        private static readonly Object mSperre = new Object();
        private readonly String mPfad;
        private readonly String mKopf;
        #endregion

        #region Konstruktor
        public NcSatzDatei(String pPfad, String pKopf)
        {
            mPfad = pPfad;
            mKopf = pKopf;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Liest alle Sätze; ohne Datei keine.
        /// </summary>
        public List<String[]> Lesen()
        {
            lock (mSperre)
            {
                if (!File.Exists(mPfad))
                    return new List<String[]>();
                return File.ReadAllLines(mPfad, Encoding.UTF8).Skip(1).Where(l => l.Length > 0).Select(l => l.Split(';')).ToList();
            }
        }

        public Boolean Vorhanden(String pSchluessel)
        {
            return Lesen().Any(s => s[0] == pSchluessel);
        }

        /// <summary>
        /// Schreibt Sätze: neue Schlüssel werden angefügt, vorhandene bei pErsetzen ersetzt, sonst
        /// übergangen. Gibt die geschriebenen Sätze zurück.
        /// </summary>
        public List<String[]> Schreiben(IEnumerable<String[]> pSaetze, Boolean pErsetzen)
        {
            lock (mSperre)
            {
                List<String[]> lSaetze = Lesen();
                List<String[]> lGeschrieben = new List<String[]>();
                foreach (String[] lSatz in pSaetze.Select(s => s.Select(f => (f ?? "").Replace(';', ',').Replace('\n', ' ')).ToArray()))
                {
                    Int32 lIndex = lSaetze.FindIndex(s => s[0] == lSatz[0]);
                    if (lIndex >= 0 && !pErsetzen)
                        continue;
                    if (lIndex >= 0)
                        lSaetze[lIndex] = lSatz;
                    else
                        lSaetze.Add(lSatz);
                    lGeschrieben.Add(lSatz);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(mPfad));
                File.WriteAllLines(mPfad, new[] { mKopf }.Concat(lSaetze.Select(s => String.Join(";", s))), Encoding.UTF8);
                return lGeschrieben;
            }
        }
        #endregion
    }
}
