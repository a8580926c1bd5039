/*
 * Die Bilder des Programms. Die Originalbilder fehlen: jedes Bild ist ein leerer Platzhalter in der
 * Größe, die sein Name nennt (ohne Größe 48x48).
 */
using System;
using System.Drawing;

namespace GalmeVio.Framework.Properties
{
    /// <summary>
    /// Bildressourcen des Programms (leere Platzhalter).
    /// </summary>
    internal static class Resources
    {
        #region Bilder
        /// <summary>
        /// Each getter builds a new Bitmap on every access, so two reads never return the same
        /// object. The caller holds what it gets and disposes it.
        /// </summary>
        internal static Bitmap Alle_Balken_22x22 { get { return new Bitmap(22, 22); } }
        internal static Bitmap App_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Artikel_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Artikel_U_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Automat_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Bestellungen_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Bestellungen_U_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Buchungen_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap F_aus_24x24 { get { return new Bitmap(24, 24); } }
        internal static Bitmap F_ein_24x24 { get { return new Bitmap(24, 24); } }
        /// <summary>
        /// This name carries no size; it gets 48 by 48, like the menu images around it.
        /// </summary>
        internal static Bitmap GruenMenueHintergrund { get { return new Bitmap(48, 48); } }
        internal static Bitmap Keine_Balken_22x22 { get { return new Bitmap(22, 22); } }
        internal static Bitmap Konf_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Kunde_48x48 { get { return new Bitmap(48, 48); } }
        internal static Bitmap Kunden_U_48x48 { get { return new Bitmap(48, 48); } }
        /// <summary>
        /// Each 72x72 name gets a 72 by 72 bitmap, following its suffix.
        /// </summary>
        internal static Bitmap MeinTicket_72x72 { get { return new Bitmap(72, 72); } }
        /// <summary>
        /// Bitmap takes width before height, so these two are 181 wide and 48 high, the reverse of
        /// the order in their names.
        /// </summary>
        internal static Bitmap OscWarePro48x181Rand10 { get { return new Bitmap(181, 48); } }
        internal static Bitmap RenviTiaPro48x181Rand10 { get { return new Bitmap(181, 48); } }
        internal static Bitmap Start_W_72x72 { get { return new Bitmap(72, 72); } }
        /// <summary>
        /// Both plus images are 50 by 50, and their lowercase names stay as they are because
        /// callers use them.
        /// </summary>
        internal static Bitmap plus_grau_50x50 { get { return new Bitmap(50, 50); } }
        internal static Bitmap plus_gruen_50x50 { get { return new Bitmap(50, 50); } }
        #endregion
    }
}
