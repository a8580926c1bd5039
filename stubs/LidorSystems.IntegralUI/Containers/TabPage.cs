/*
 * Stands in for LidorSystems IntegralUI: a page of a TabControl, a Windows Forms Panel that holds
 * the page content and the text, key and images its tab shows. Visible decides whether its tab is
 * in the strip; which page content is in front is decided by the TabControl (SelectedPage).
 * TextBounds, TextSize and ParentPage are kept only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI.Containers
{
    public class TabPage : Panel
    {
        #region Felder

        private Image mImage;
        private Image mSelectedImage;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Schlüssel, unter dem die Seite in TabControl.Pages gefunden wird.
        /// </summary>
        public string Key { get; set; }

        public TabPage ParentPage { get; set; }

        public RectangleF TextBounds { get; set; }

        public SizeF TextSize { get; set; }

        /// <summary>
        /// Bild des Reiters.
        /// </summary>
        public Image Image
        {
            get { return mImage; }
            set { mImage = value; ReiterAktualisieren(); }
        }

        /// <summary>
        /// Bild des Reiters, solange die Seite ausgewählt ist.
        /// </summary>
        public Image SelectedImage
        {
            get { return mSelectedImage; }
            set { mSelectedImage = value; ReiterAktualisieren(); }
        }

        /// <summary>
        /// Der zuletzt gesetzte Wert von Visible: steht der Reiter in der Leiste?
        /// </summary>
        internal bool Sichtbar { get; private set; } = true;

        #endregion

        #region Methoden

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ReiterAktualisieren();
        }

        protected override void SetVisibleCore(bool value)
        {
            Sichtbar = value;
            base.SetVisibleCore(value);
            ReiterAktualisieren();
        }

        private void ReiterAktualisieren()
        {
            TabControl lTabControl = Parent as TabControl;
            if (lTabControl != null)
                lTabControl.ReiterAktualisieren();
        }

        #endregion
    }
}
