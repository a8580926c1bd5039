/*
 * Verschiebt oder benennt die Datei Quelle nach Ziel um.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Verschieben einer Datei.
    /// </summary>
    internal class NcDateiVerschiebenAnfrage : NcQuelleZielAnfrage
    {
        internal NcDateiVerschiebenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.DateiVerschieben)
        {
        }
    }
}
