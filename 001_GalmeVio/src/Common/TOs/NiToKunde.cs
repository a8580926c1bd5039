/*
 * Vertrag eines Kunden: seine Kundenadresse und seine Standardadressen je Adresstyp, dazu der
 * Tk mit dem Status je Feld.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Kunden.
    /// </summary>
    public interface NiToKunde : NiTo
    {
        NiToAdresse KundenAdresse { get; set; }
        Dictionary<NeAdressTyp, NiToAdresse> StandardAdressen { get; set; }
        NiTkKunde Tk { get; set; }
    }
}
