/*
 * Hilfen für Texte: UTF-8-Zeichen, die als Zeichen der Windows-Codepage gelesen wurden (z. B.
 * "Ã¤" statt "ä"), werden durch das gemeinte Zeichen ersetzt.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Text-Hilfsfunktionen.
    /// </summary>
    public static class NcTextHelper
    {
        private static readonly Encoding mWindows1252 = Encoding.GetEncoding(1252);

        /// <summary>
        /// Ersetzt falsch gelesene UTF-8-Zeichenfolgen durch die gemeinten Zeichen.
        /// </summary>
        public static String UnicodezeichenErsetzen(String pText)
        {
            // Ein Leitbyte (Ã, Â, â ...) mit Folgebytes, wie sie UTF-8 in Windows-1252 ergibt
            return Regex.Replace(pText, "[\u00C2-\u00F4][\u0080-\u00BF\u0152\u0153\u0160\u0161\u0178\u017D\u017E\u0192\u02C6\u02DC\u2013\u2014\u2018-\u201E\u2020-\u2022\u2026\u2030\u2039\u203A\u20AC\u2122]{1,3}", m =>
            {
                String lGemeint = Encoding.UTF8.GetString(mWindows1252.GetBytes(m.Value));
                return lGemeint.Contains("\uFFFD") ? m.Value : lGemeint;
            });
        }
    }
}
