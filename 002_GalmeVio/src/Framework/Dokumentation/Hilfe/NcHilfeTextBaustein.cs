/*
 * Ein Baustein eines eingebetteten Hilfetextes, wie er im Hilfekatalog steht: sein Typ und sein
 * Wert (der Text, der Bildname oder der Name des verwiesenen Hilfetextes).
 */
using System;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    /// <summary>
    /// Baustein eines Hilfetextes.
    /// </summary>
    internal class NcHilfeTextBaustein
    {
        #region Konstruktor
        /// <summary>
        /// Erstellt einen Baustein mit Typ und Wert.
        /// </summary>
        internal NcHilfeTextBaustein(NeHilfeTextBausteinTypen pTextBausteinTyp, String pWert)
        {
            TextBausteinTyp = pTextBausteinTyp;
            Wert = pWert;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Ruft den Typ des Bausteins ab.
        /// </summary>
        internal NeHilfeTextBausteinTypen TextBausteinTyp { get; private set; }

        /// <summary>
        /// Ruft den Wert des Bausteins ab: Text, Bildname oder Name eines Hilfetextes.
        /// </summary>
        internal String Wert { get; private set; }
        #endregion
    }
}
