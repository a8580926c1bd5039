/*
 * Provides one lazily created controller for the info window. The first read of Handle builds a
 * single NcInfoModel and an NcInfoView on that model, and every later read reuses them.
 * ZeigeSystemInfo has the model gather system information before showing the view as a modal
 * dialog. ModulInfoHinzufuegen passes module names and info pairs straight to the model. The
 * view's request to send a log e-mail is wired to the model once, in the private constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General.Helper;
using PostSharp.Laos;


namespace GalmeVio.Framework.Dokumentation.Info
{
    /// <summary>
    /// Überwacht das Info-Fenster.
    /// </summary>
    public class NcInfoController : NiSystemInfo {
        #region Felder
        private NcInfoModel mModel;
        private NcInfoView mView;
        /// <summary>
        /// Null only until the first read of Handle; after that the same controller, model and view
        /// are returned.
        /// </summary>
        private static NcInfoController mHandle;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Handle für den NcInfoController.
        /// </summary>
        public static NcInfoController Handle
        {
            get
            {
                if (mHandle == null)
                {
                    mHandle = new NcInfoController();
                }
                return mHandle;
            }
        }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcInfoController.
        /// </summary>
        private NcInfoController()
        {
            // The view is built on this model instance, so data the model collects is what the
            // view shows.
            mModel = new NcInfoModel();
            mView = new NcInfoView(mModel);

            // Subscribed once, and the controller is never recreated, so every log e-mail request
            // raised by the view is handled by this one model.
            mView.LogEmailSendenEvent += new NcInfoView.NdLogEmailSenden(mModel.LogEmailversenden);
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Zeigt die Info Maske an.
        /// </summary>
        /// <param name="pParentWindow">
        /// Das Fenster, welches die Maske aufruft.
        /// </param>
        public void ZeigeSystemInfo(IWin32Window pParentWindow) {
            // System data is fetched again before each display, so repeated calls show current
            // values in the same view instance.
            mModel.SystemInfoAbrufen();
            //Infofenster anzeigen
            mView.ShowDialog(pParentWindow);
        }

        /// <summary>
        /// Fügt NcModulInfo-Business-Objekt der Liste hinzu.
        /// </summary>
        /// <param name="pModulName">
        /// Name des Informations-Moduls.
        /// </param>
        /// <param name="pInfos">
        /// InfoName-Info-Paare Liste.
        /// </param>
        public void ModulInfoHinzufuegen(string pModulName, Dictionary<string, string> pInfos) {
            // Module infos are collected in the model and can be added before or between displays.
            mModel.ModulInfoHinzufuegen(pModulName, pInfos);
        }
        #endregion
    }
}
