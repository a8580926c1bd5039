/*
 * Die Seite Konfiguration des Hauptmenüs: links ein Baum der Einstellungsseiten
 * (NiFilterItemEinstellung), nach FilterKategorie und Name abgelegt, rechts die gewählte Seite.
 * Andere Teile des Programms fügen ihre Seiten mit NcEnvironment.Konfiguration.EinstellungHinzufuegen
 * hinzu. Vor dem Wechsel zu einer anderen Seite fragt die geänderte Seite, ob gespeichert werden
 * soll; bei Abbrechen bleibt sie stehen.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Filter;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Einstellungen
{
    /// <summary>
    /// Container der Einstellungsseiten im Hauptmenü.
    /// </summary>
    public class NcKonfiguration : NcUserControl, NiBenachrichtigungsControl
    {
        #region Felder
        private readonly TreeView tvSeiten = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false, Name = "tvSeiten" };
        private readonly NcPanel pnlSeite = new NcPanel { Dock = DockStyle.Fill, Name = "pnlSeite" };
        private NiFilterItemEinstellung mAktuelleSeite;
        #endregion

        #region Konstruktor
        public NcKonfiguration()
        {
            Controls.Add(pnlSeite);
            Controls.Add(tvSeiten);
            tvSeiten.BeforeSelect += tvSeiten_BeforeSelect;
            tvSeiten.AfterSelect += tvSeiten_AfterSelect;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Fügt eine Einstellungsseite unter ihrer FilterKategorie und ihrem Namen hinzu; eine Seite
        /// gleicher Kategorie und gleichen Namens wird ersetzt.
        /// </summary>
        /// <param name="pEinstellung">Die Seite (ein Steuerelement, z. B. ein NcFilterItemEinstellung).</param>
        public void EinstellungHinzufuegen(NiFilterItemEinstellung pEinstellung)
        {
            TreeNode lKategorie = tvSeiten.Nodes[pEinstellung.FilterKategorie] ?? tvSeiten.Nodes.Add(pEinstellung.FilterKategorie, pEinstellung.FilterKategorie);
            lKategorie.Nodes.RemoveByKey(pEinstellung.Name);
            lKategorie.Nodes.Add(pEinstellung.Name, pEinstellung.Name).Tag = pEinstellung;
            lKategorie.Expand();
            ((Control)pEinstellung).Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Zeigt die gewählte Seite, beim ersten Anzeigen die erste Seite.
        /// </summary>
        public void OnControlAngezeigt()
        {
            if (mAktuelleSeite != null)
                mAktuelleSeite.OnControlAngezeigt();
            else if (tvSeiten.Nodes.Count > 0)
                tvSeiten.SelectedNode = tvSeiten.Nodes[0].Nodes[0];
        }

        /// <summary>
        /// Gibt das Verlassen an die angezeigte Seite weiter.
        /// </summary>
        public Boolean BeforeControlVerlassen(Boolean pSpeichernAbfragen)
        {
            return mAktuelleSeite == null || mAktuelleSeite.BeforeControlVerlassen(pSpeichernAbfragen);
        }

        /// <summary>
        /// Kategorien werden nicht gewählt; eine geänderte Seite fragt vor dem Wechsel.
        /// </summary>
        private void tvSeiten_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = e.Node.Tag == null || (mAktuelleSeite != null && !mAktuelleSeite.BeforeControlVerlassen(true));
        }

        private void tvSeiten_AfterSelect(object sender, TreeViewEventArgs e)
        {
            mAktuelleSeite = (NiFilterItemEinstellung)e.Node.Tag;
            pnlSeite.Controls.Clear();
            pnlSeite.Controls.Add((Control)mAktuelleSeite);
            mAktuelleSeite.OnControlAngezeigt();
        }
        #endregion
    }
}
