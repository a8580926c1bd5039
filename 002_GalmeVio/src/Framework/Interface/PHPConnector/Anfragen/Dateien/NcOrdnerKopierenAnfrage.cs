/*
 * Kopiert den Ordner Quelle mit seinem ganzen Inhalt nach Ziel.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Kopieren eines Ordners.
    /// </summary>
    internal class NcOrdnerKopierenAnfrage : NcQuelleZielAnfrage
    {
        internal NcOrdnerKopierenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.OrdnerKopieren)
        {
        }
    }
}
