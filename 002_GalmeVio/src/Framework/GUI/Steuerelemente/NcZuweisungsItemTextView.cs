/*
 * Dialog for editing a single text: it opens with the given text, and only OK copies the edited
 * text back for GetText, while cancelling keeps the original.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcZuweisungsItemTextView : NcForm
    {
        #region VARIABLEN

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbrechen;
        private NcPanel pnlButtonleiste;
        private NcTextBox txtText;

        private string mText = "";

        #endregion

		#region KONSTRUKTOREN

        public NcZuweisungsItemTextView(string pText)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
        	// The result starts as Cancel; only the two buttons change it.
        	this.DialogResult = DialogResult.Cancel;

            mText = pText;
            txtText.Text = mText;
        }
		#endregion

		#region OEFFENTLICHE METHODEN

        /// <summary>
        /// Typed as Object but holds a string: the constructor's text, or the box content at the
        /// moment OK was clicked.
        /// </summary>
        public Object GetText()
        {
            return mText;
        }

		#endregion

		#region PRIVATE METHODEN

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			// Hides rather than closes, so the form stays alive and GetText can still be read
			// afterwards.
			this.Hide();
			NcEnvironment.Design.ToFront();
            mText = txtText.Text;
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			// A button cancel reports Abort, which callers can tell apart from the preset Cancel.
			this.DialogResult = DialogResult.Abort;
			this.Hide();
			NcEnvironment.Design.ToFront();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcZuweisungsItemTextView));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.pnlButtonleiste = new NcPanel(this.components);
			this.txtText = new NcTextBox(this.components);
			this.pnlButtonleiste.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAbbrechen
			// 
			resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.UseVisualStyleBackColor = true;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// pnlButtonleiste
			// 
			this.pnlButtonleiste.Controls.Add(this.btnOk);
			this.pnlButtonleiste.Controls.Add(this.btnAbbrechen);
			resources.ApplyResources(this.pnlButtonleiste, "pnlButtonleiste");
			this.pnlButtonleiste.EmbeddedHelpIDs = null;
			this.pnlButtonleiste.HelpID = null;
			this.pnlButtonleiste.Name = "pnlButtonleiste";
			// 
			// txtText
			// 
			resources.ApplyResources(this.txtText, "txtText");
			this.txtText.EmbeddedHelpIDs = null;
			this.txtText.HelpID = null;
			this.txtText.Name = "txtText";
			// 
			// NcZuweisungsItemTextView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtText);
			this.Controls.Add(this.pnlButtonleiste);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NcZuweisungsItemTextView";
			this.ShowInTaskbar = false;
			this.pnlButtonleiste.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
