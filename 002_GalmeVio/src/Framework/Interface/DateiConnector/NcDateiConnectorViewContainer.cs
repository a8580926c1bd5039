/*
 * Der Dialog, in dem NcDateiConnectorView.ShowDialog die Einstellungen des Datei-Connectors zeigt:
 * die Ansicht füllt das Fenster, darunter stehen OK und Abbrechen, die den Dialog mit ihrem
 * DialogResult schließen. Gespeichert wird durch den Aufrufer (EinstellungenSpeichern).
 */
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    /// <summary>
    /// Dialog um die Einstellungsansicht des Datei-Connectors
    /// </summary>
    public class NcDateiConnectorViewContainer : NcForm
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pView">Die anzuzeigende Ansicht</param>
        public NcDateiConnectorViewContainer(NcDateiConnectorView pView)
        {
            NcButton lOK = new NcButton { Text = "OK", DialogResult = DialogResult.OK };
            NcButton lAbbrechen = new NcButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            NcFlowLayoutPanel lKnoepfe = new NcFlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            lKnoepfe.Controls.AddRange(new Control[] { lAbbrechen, lOK });

            Text = "Datei-Connector";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            AcceptButton = lOK;
            CancelButton = lAbbrechen;
            ClientSize = new Size(pView.Width, pView.Height + lOK.Height + 12);
            pView.Dock = DockStyle.Fill;
            Controls.Add(pView);
            Controls.Add(lKnoepfe);
        }

        #endregion Konstruktoren
    }
}
