/*
 * Transfer object for an image: path, access type and MD5 hash carry NaFeldInformation labels with
 * indexes 0 to 2, while Name and the loaded Image are marked with false. Type classes in this code
 * hold one NeToMemberStatus per member, and Tk links the image to its NcTkBild.
 */
using System;
using System.Drawing;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter
{
    /// <summary>
    /// TO fuer das Bild
    /// </summary>
    public class NcToBild : NcTo, NiToBild
    {
        #region Eigenschaften

        /// <summary>
        /// Name des Bildes
        /// </summary>
        [NaFeldInformation(false)]
        public String Name { get; set; }

        /// <summary>
        /// Pfad des Bildes
        /// </summary>
        [NaFeldInformation("Pfad", 0)]
        public String Pfad { get; set; }

        /// <summary>
        /// Zugriffsart des Bildes
        /// </summary>
        [NaFeldInformation("Zugriffsart", 1)]
        public NeBildZugriffsArt Zugriffsart { get; set; }

        /// <summary>
        /// MD5-Hash des Bildes
        /// </summary>
        [NaFeldInformation("MD5-Hash", 2)]
        public String MD5Hash { get; set; }

        /// <summary>
        /// Bild selbst
        /// </summary>
        [NaFeldInformation(false)]
        public Image Bild { get; set; }

        /// <summary>
        /// Tk des Bildes
        /// </summary>
        public NiTkBild Tk { get; set; }

        #endregion

        #region Methoden
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcToBild() : base()
        {
            // Tk is created here, so status checks on a freshly built image need no null test.
            Tk = new NcTkBild();
        }
        #endregion
    }
}
