/*
 * Stands in for LidorSystems IntegralUI: a tab control built from Windows Forms parts. A Panel
 * holds a strip of flat buttons (one per visible page, at the TabStripPlacement side) and the
 * pages, docked to fill the rest; the selected page is brought to the front. Changing the
 * selection raises SelectedPageChanging (cancellable) while SelectedPage is still the old page,
 * then SelectedPageChanged. The tab buttons take the colour (of a fade: its end colour
 * BackFadeColor), BorderColor and TabImage of NormalPageStyle/SelectedPageStyle, the font of
 * PageFormatStyle and the strip BackColor of TabStripStyle; the other styles are kept only. License registers no key and unlocks nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Containers.Style;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Containers
{
    public class TabControl : Panel, ISupportInitialize
    {
        #region Felder

        private readonly Panel mLeiste = new Panel();
        private TabPage mSelectedPage;
        private TabStripPlacement mTabStripPlacement = TabStripPlacement.Top;
        private bool mInitialisierung;
        private int mLeistenBreite;
        private int mLeistenLaenge;

        #endregion

        #region Konstruktor

        public TabControl()
        {
            Pages = new TabPageCollection(this);
            mLeiste.AutoScroll = true;
            mLeiste.Dock = DockStyle.Top;
            Controls.Add(mLeiste);
        }

        #endregion

        #region Ereignisse

        public event ObjectCancelEventHandler SelectedPageChanging;
        public event ObjectEventHandler SelectedPageChanged;

        #endregion

        #region Eigenschaften

        public TabPageCollection Pages { get; private set; }

        public ControlColorStyle ColorStyle { get; set; }
        public ControlFormatStyle FormatStyle { get; set; }
        public TabPageColorStyle HoverPageStyle { get; set; }
        public TabPageColorStyle NormalPageStyle { get; set; }
        public TabPageColorStyle SelectedPageStyle { get; set; }
        public TabPageFormatStyle PageFormatStyle { get; set; }
        public TabStripStyle TabStripStyle { get; set; }
        public Point ScrollPos { get; set; }

        /// <summary>
        /// Seite, an der die Reiterleiste steht.
        /// </summary>
        public TabStripPlacement TabStripPlacement
        {
            get { return mTabStripPlacement; }
            set
            {
                mTabStripPlacement = value;
                mLeiste.Dock = value == TabStripPlacement.Left ? DockStyle.Left : value == TabStripPlacement.Right ? DockStyle.Right : DockStyle.Top;
                ReiterAktualisieren();
            }
        }

        /// <summary>
        /// Die ausgewählte Seite; ihr Inhalt liegt vorne.
        /// </summary>
        public TabPage SelectedPage
        {
            get { return mSelectedPage; }
            set
            {
                if (value == mSelectedPage)
                    return;
                ObjectCancelEventArgs lArgs = new ObjectCancelEventArgs();
                if (SelectedPageChanging != null)
                    SelectedPageChanging(this, lArgs);
                if (lArgs.Cancel)
                    return;

                mSelectedPage = value;
                if (value != null)
                    value.BringToFront();
                ReiterEinfaerben();

                if (SelectedPageChanged != null)
                    SelectedPageChanged(this, new ObjectEventArgs());
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Registriert keinen Schlüssel und schaltet nichts frei.
        /// </summary>
        public static void License(string pKey)
        {
        }

        public void BeginInit()
        {
            mInitialisierung = true;
        }

        public void EndInit()
        {
            mInitialisierung = false;
            ReiterAktualisieren();
        }

        /// <summary>
        /// Nimmt eine zu Pages hinzugefügte Seite als Kind auf; die erste Seite wird ausgewählt.
        /// </summary>
        internal void SeiteAufnehmen(TabPage pPage)
        {
            pPage.Dock = DockStyle.Fill;
            if (pPage.Parent != this)
                Controls.Add(pPage);
            mLeiste.SendToBack();
            if (mSelectedPage == null)
                SelectedPage = pPage;
            ReiterAktualisieren();
        }

        /// <summary>
        /// Entfernt eine aus Pages genommene Seite; war sie ausgewählt, wird die erste sichtbare
        /// Seite ausgewählt.
        /// </summary>
        internal void SeiteEntfernen(TabPage pPage)
        {
            Controls.Remove(pPage);
            if (pPage == mSelectedPage)
            {
                TabPage lNeu = null;
                foreach (TabPage lSeite in Pages)
                {
                    if (lSeite.Sichtbar)
                    {
                        lNeu = lSeite;
                        break;
                    }
                }
                SelectedPage = lNeu;
            }
            ReiterAktualisieren();
        }

        /// <summary>
        /// Baut die Reiterleiste neu auf: ein Knopf je sichtbarer Seite, in der Reihenfolge von Pages.
        /// </summary>
        internal void ReiterAktualisieren()
        {
            if (mInitialisierung)
                return;
            bool lSenkrecht = mTabStripPlacement != TabStripPlacement.Top;
            mLeiste.SuspendLayout();
            while (mLeiste.Controls.Count > 0)
                mLeiste.Controls[0].Dispose();
            if (TabStripStyle != null && !TabStripStyle.BackColor.IsEmpty)
                mLeiste.BackColor = TabStripStyle.BackColor;

            int lPosition = 0;
            int lBreite = 0;
            foreach (TabPage lSeite in Pages)
            {
                if (!lSeite.Sichtbar)
                    continue;
                Button lReiter = new Button();
                lReiter.FlatStyle = FlatStyle.Flat;
                lReiter.TabStop = false;
                lReiter.Text = lSeite.Text;
                lReiter.Image = lSeite.Image;
                lReiter.TextImageRelation = lSenkrecht ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                if (PageFormatStyle != null && PageFormatStyle.Font != null)
                    lReiter.Font = PageFormatStyle.Font;
                lReiter.Tag = lSeite;
                lReiter.Click += Reiter_Click;

                // Größe aus Bild und Text (Bild über dem Text in senkrechten Leisten, sonst daneben).
                Size lText = string.IsNullOrEmpty(lSeite.Text) ? Size.Empty : TextRenderer.MeasureText(lSeite.Text, lReiter.Font);
                Size lBild = lSeite.Image != null ? lSeite.Image.Size : Size.Empty;
                Size lGroesse = lSenkrecht
                    ? new Size(Math.Max(lText.Width, lBild.Width) + 12, lText.Height + lBild.Height + 12)
                    : new Size(lText.Width + lBild.Width + 12, Math.Max(lText.Height, lBild.Height) + 12);
                lReiter.Size = lGroesse;
                lReiter.Location = lSenkrecht ? new Point(0, lPosition) : new Point(lPosition, 0);
                lPosition += lSenkrecht ? lGroesse.Height : lGroesse.Width;
                lBreite = Math.Max(lBreite, lSenkrecht ? lGroesse.Width : lGroesse.Height);
                mLeiste.Controls.Add(lReiter);
            }
            foreach (Control lReiter in mLeiste.Controls)
            {
                if (lSenkrecht)
                    lReiter.Width = lBreite;
                else
                    lReiter.Height = lBreite;
            }
            mLeistenBreite = lBreite;
            mLeistenLaenge = lPosition;
            LeisteBemessen();
            mLeiste.ResumeLayout();
            ReiterEinfaerben();
        }

        /// <summary>
        /// Gibt der Leiste die Breite der Reiter, in senkrechten Leisten zuzüglich der
        /// Bildlaufleiste, wenn die Reiter nicht in die Höhe passen.
        /// </summary>
        private void LeisteBemessen()
        {
            if (mTabStripPlacement == TabStripPlacement.Top)
                mLeiste.Height = mLeistenBreite;
            else
                mLeiste.Width = mLeistenBreite + (mLeistenLaenge > ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LeisteBemessen();
        }

        /// <summary>
        /// Gibt jedem Reiter den Stil und das Bild seines Zustands (ausgewählt oder nicht).
        /// </summary>
        private void ReiterEinfaerben()
        {
            foreach (Button lReiter in mLeiste.Controls)
            {
                TabPage lSeite = (TabPage)lReiter.Tag;
                bool lAusgewaehlt = lSeite == mSelectedPage;
                lReiter.Image = lAusgewaehlt && lSeite.SelectedImage != null ? lSeite.SelectedImage : lSeite.Image;
                TabPageColorStyle lStil = lAusgewaehlt ? SelectedPageStyle : NormalPageStyle;
                lReiter.BackColor = lStil == null ? SystemColors.Control : !lStil.BackFadeColor.IsEmpty ? lStil.BackFadeColor : !lStil.BackColor.IsEmpty ? lStil.BackColor : SystemColors.Control;
                lReiter.FlatAppearance.BorderColor = lStil != null && !lStil.BorderColor.IsEmpty ? lStil.BorderColor : SystemColors.ControlDark;
                lReiter.BackgroundImage = lStil != null ? lStil.TabImage : null;
                lReiter.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        private void Reiter_Click(object sender, EventArgs e)
        {
            SelectedPage = (TabPage)((Control)sender).Tag;
        }

        #endregion
    }
}
