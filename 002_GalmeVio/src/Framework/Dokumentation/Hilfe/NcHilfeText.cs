/*
 * Combines an ordered list of text pieces into help content in two forms, each built on the first
 * request and then cached in a field. GetHilfeText joins only the values of Text pieces and drops
 * pictures. GetHilfeRTF writes Text pieces into an NcExtendedRichTextBox and inserts pictures that
 * it fetches by name from the owning NcHilfe. Because of the caches, pieces added to TextBausteine
 * after a non-empty result was built do not appear in later results.
 */
using System.Collections.Generic;
using GalmeVio.Framework.GUI.Steuerelemente;
using System.Drawing;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    /// <summary>
    /// Coded eine Liste von Text-Bausteinen zu einem Hilfe-Text.
    /// </summary>
    internal class NcHilfeText
    {
        #region Felder
        private string mHilfeText = string.Empty;
        private string mHilfeRTF = string.Empty;
        
        /// <summary>
        /// Supplies the images for picture pieces by name; needed only by GetHilfeRTF.
        /// </summary>
        private NcHilfe mHilfe;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcHilfeText.
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pHilfe"></param>
        internal NcHilfeText(string pName, NcHilfe pHilfe)
        {
            Name = pName;
            TextBausteine = new List<NcHilfeTextBaustein>();
            mHilfe = pHilfe;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Ruft die Liste aller Text-Bausteine ab oder legt diese fest.
        /// </summary>
        internal IList<NcHilfeTextBaustein> TextBausteine { get; private set; }

        /// <summary>
        /// Ruft den Namen des Hilfe-Textes ab oder legt diesen fest.
        /// </summary>
        internal string Name { get; set; }
        #endregion

        #region Methoden
        /// <summary>
        /// Coded die Text-Bausteine zu einem String.
        /// </summary>
        /// <returns>
        /// Der Hilfe-Text.
        /// </returns>
        internal string GetHilfeText()
        {
            // An empty cache means either not built yet or built from pieces that gave no text; in
            // both cases the text is rebuilt.
            if (!string.IsNullOrEmpty(mHilfeText))
            {
                return mHilfeText;
            }

            //Hilfetext
            string hilfetext = string.Empty;
            foreach (NcHilfeTextBaustein bstHilfeText in TextBausteine)
            {
                switch (bstHilfeText.TextBausteinTyp)
                {
                    case NeHilfeTextBausteinTypen.Text:
                        // string.Format turns a null Wert into an empty string, so such pieces add
                        // nothing. For example, "Klicken Sie " followed by "OK" gives "Klicken Sie
                        // OK".
                        hilfetext = string.Format("{0}{1}", hilfetext, bstHilfeText.Wert);
                        break;

                    // Pictures have no plain-text form and are left out.
                    case NeHilfeTextBausteinTypen.Bild:
                        break;

                    default:
                        break;
                }
            }

            mHilfeText = hilfetext;
            return mHilfeText;
        }

        internal string GetHilfeRTF()
        {
            if (!string.IsNullOrEmpty(mHilfeRTF))
            {
                return mHilfeRTF;
            }

            // A new control for each build; its Rtf content becomes the cached result.
            NcExtendedRichTextBox rtf = new NcExtendedRichTextBox();

            //Hilfetext
            foreach (NcHilfeTextBaustein bstHilfeText in TextBausteine)
            {
                switch (bstHilfeText.TextBausteinTyp)
                {
                    case NeHilfeTextBausteinTypen.Text:
                        if (bstHilfeText.Wert != null)
                        {
                            rtf.InsertTextAsRtf(bstHilfeText.Wert.ToString());
                        }
                        break;

                    case NeHilfeTextBausteinTypen.Bild:
                        // The piece's value is the picture name; an empty name or a missing image
                        // skips the piece without leaving a placeholder.
                        if (bstHilfeText.Wert != null && !string.IsNullOrEmpty(bstHilfeText.Wert.ToString()))
                        {
                            Image image = mHilfe.GetBild(bstHilfeText.Wert.ToString());
                            if (image != null)
                            {
                                // A space is inserted before and after each picture, keeping it
                                // apart from the neighbouring text.
                                rtf.InsertTextAsRtf(" ");
                                rtf.InsertImage(image);
                                rtf.InsertTextAsRtf(" ");
                            }
                        }
                        break;

                    default:
                        break;
                }
            }

            mHilfeRTF = rtf.Rtf;
            rtf.Dispose();
            return mHilfeRTF;
        }
        #endregion
    }
}
