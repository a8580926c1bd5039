/*
 * Hilfsmethoden für Bilder: wandelt ein Windows-Forms-Bild (System.Drawing.Bitmap) in eine
 * WPF-Bildquelle um, z. B. für Image.Source in den Widgets.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace GalmeVio.Framework.General.Helper
{
    public static class NcBilderHelper
    {
        /// <summary>
        /// Erstellt aus einer Bitmap eine BitmapSource für WPF.
        /// </summary>
        public static BitmapSource CreateBitmapSourceFromBitmap(Bitmap pBitmap)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                pBitmap.Save(lStream, ImageFormat.Png);
                lStream.Position = 0;
                return BitmapFrame.Create(lStream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            }
        }
    }
}
