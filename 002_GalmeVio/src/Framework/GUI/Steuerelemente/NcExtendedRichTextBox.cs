/*
 * Eine RichTextBox des Programms, die Texte, RTF-Stücke und Bilder an der Einfügemarke einfügt;
 * die eingebettete Hilfe baut ihre RTF-Texte damit.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// RichTextBox, die Texte, RTF und Bilder an der Einfügemarke einfügt.
	/// </summary>
	public class NcExtendedRichTextBox : RichTextBox
	{
		#region Methoden

		/// <summary>
		/// Fügt einen reinen Text an der Einfügemarke in den RTF-Inhalt ein.
		/// </summary>
		public void InsertTextAsRtf(string pText)
		{
			this.SelectedText = pText;
		}

		/// <summary>
		/// Fügt ein RTF-Dokument an der Einfügemarke ein.
		/// </summary>
		public void InsertRtf(string pRtf)
		{
			this.SelectedRtf = pRtf;
		}

		/// <summary>
		/// Fügt ein Bild an der Einfügemarke ein (als PNG im RTF, 15 Twips je Bildpunkt).
		/// </summary>
		public void InsertImage(Image pBild)
		{
			using (MemoryStream lPng = new MemoryStream())
			{
				pBild.Save(lPng, ImageFormat.Png);
				InsertRtf(string.Format(@"{{\rtf1{{\pict\pngblip\picw{0}\pich{1}\picwgoal{2}\pichgoal{3} {4}}}}}",
					pBild.Width, pBild.Height, pBild.Width * 15, pBild.Height * 15, BitConverter.ToString(lPng.ToArray()).Replace("-", "")));
			}
		}

		#endregion
	}
}
