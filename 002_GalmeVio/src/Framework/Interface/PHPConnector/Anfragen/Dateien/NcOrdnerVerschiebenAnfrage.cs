/*
 * Verschiebt oder benennt den Ordner Quelle nach Ziel um.
 */
using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
    /// <summary>
    /// Anfrage zum Verschieben eines Ordners.
    /// </summary>
    internal class NcOrdnerVerschiebenAnfrage : NcQuelleZielAnfrage
    {
        internal NcOrdnerVerschiebenAnfrage(String pID)
            : base(pID, NeDateiAnfrageTyp.OrdnerVerschieben)
        {
        }
    }
}
