/*
 * Connects a text configurator model with its view and can show that view in a modal
 * NcTextKonfiguratorForm. The view is built over the model, and the view's mErstelleTextKetteEvent
 * is routed into the model's ErstelleTextKette, so the model holds the resulting NcTextKette.
 * Callers load variables and a stored text chain into the model, then request the chain back
 * either as an object or serialized.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    public class NcTextKonfiguratorController
    {
        private NcTextKonfiguratorModel mModel;
        private NcTextKonfiguratorView mView;
        private NcTextKonfiguratorForm mViewForm;

        public NcTextKonfiguratorView View
        {
            get { return mView; }
        }

        public event EventHandler TextChanged;

        public NcTextKonfiguratorController()
        {
            mModel = new NcTextKonfiguratorModel();
            mView = new NcTextKonfiguratorView(mModel);

            this.mView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mView.Name = "pnlTextKonf";
            this.mView.TabIndex = 2;
            this.mView.Text = "pnlTextKonf";
            // Removing before adding keeps exactly one subscription of this handler.
            this.mView.mErstelleTextKetteEvent -= mView_mErstelleTextKetteEvent;
            this.mView.mErstelleTextKetteEvent += mView_mErstelleTextKetteEvent;
            // Both constructors forward the view's TextChanged to the controller's own event.
            this.mView.TextChanged += TextKonfiguratorView_TextChanged;
        }

        private void TextKonfiguratorView_TextChanged(object sender, EventArgs e)
        {
            // Copies the delegate first so the null check and the call see the same handlers; the
            // controller is passed on as sender.
            EventHandler lHandler = TextChanged;
            if (lHandler != null)
                lHandler(this, e);
        }

        public NcTextKonfiguratorController(List<NiTk> pVarListe, String pTextKette, bool pMatchcodeView)
        {
            mModel = new NcTextKonfiguratorModel();
            mView = new NcTextKonfiguratorView(mModel);

            this.mView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mView.Name = "pnlTextKonf";
            this.mView.TabIndex = 2;
            this.mView.Text = "pnlTextKonf";
            this.mView.mErstelleTextKetteEvent -= mView_mErstelleTextKetteEvent;
            this.mView.mErstelleTextKetteEvent += mView_mErstelleTextKetteEvent;
            this.mView.TextChanged += TextKonfiguratorView_TextChanged;

            this.LadeVariablen(pVarListe);
            this.LadeTextKette(pTextKette);
            this.ViewMatchcode(pMatchcodeView);
        }

        private void mView_mErstelleTextKetteEvent(NcTextKette pTextKette)
        {
            mModel.ErstelleTextKette(pTextKette);
        }

        public void LadeVariablen(List<NiTk> pVarListe)
        {
            mModel.LadeVariablen(pVarListe);
        }

        public void LadeTextKette(String pTextKette)
        {
            mModel.LadeTextKette(pTextKette);
        }

        public NcTextKette ErstelleTextKette()
        {
            // Asks the view to build the chain first, then returns whatever the model holds
            // afterwards; ErstelleTextKetteSerialisiert follows the same order.
            mView.ErstelleTextKette();
            return mModel.TextKette;
        }

        public String ErstelleTextKetteSerialisiert()
        {
            mView.ErstelleTextKette();
            return mModel.TextKetteSerialisiert;
        }

        public void ViewMatchcode(bool pMatchcodeViewBool)
        {
            if (pMatchcodeViewBool)
            {
                mView.MatchcodeEinstellungenAktivieren = true;
            }
            else
            {
                mView.MatchcodeEinstellungenAktivieren = false;
            }
        }

        public void ShowDialog()
        {
            // Each call creates a new form, places the shared view into it and blocks until the
            // form closes; the view is taken out again before the form is released.
            mViewForm = new NcTextKonfiguratorForm();
            mViewForm.TextkonfiguratorViewLaden(this.View);
            mViewForm.ShowDialog();
            this.View.Parent = null;
            mViewForm.Dispose();
        }

        public override string ToString()
        {
            // Returns a fixed string instead of the type name.
            return "...";
        }

    }
}
