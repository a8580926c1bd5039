/*
 * Vertrag eines Bildes: Name, Pfad, Zugriffsart, MD5-Hash und das Bild selbst, dazu der Tk mit
 * dem Status je Feld.
 */
using System;
using System.Drawing;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// TO eines Bildes.
    /// </summary>
    public interface NiToBild : NiTo
    {
        String Name { get; set; }
        String Pfad { get; set; }
        NeBildZugriffsArt Zugriffsart { get; set; }
        String MD5Hash { get; set; }
        Image Bild { get; set; }
        NiTkBild Tk { get; set; }
    }
}
