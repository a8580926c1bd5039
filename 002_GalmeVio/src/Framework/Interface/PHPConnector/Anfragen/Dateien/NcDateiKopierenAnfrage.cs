/*
 * Kopiert die Datei Quelle nach Ziel.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Kopieren einer Datei.
    /// </summary>
    internal class NcDateiKopierenAnfrage : NcQuelleZielAnfrage
    {
        internal NcDateiKopierenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.DateiKopieren)
        {
        }
    }
}
