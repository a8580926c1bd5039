/*
 * Verbindet die Loggingberichte mit ihrer Einstellungsseite: legt das Model (das die Berichte aus
 * den Einstellungen lädt) und die View an, leitet die drei Ereignisse der View an das Model und
 * zeigt nach jeder Änderung die Liste neu.
 */
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    /// <summary>
    /// Steuert die Loggingberichte.
    /// </summary>
    public class NcLoggingKonfiguratorController : NiLoggingBerichte
    {
        #region Felder
        internal readonly NcLogginglKonfiguratorModel mModel;
        internal readonly NcLoggingKonfiguratorView mView;
        #endregion

        #region Konstruktor
        public NcLoggingKonfiguratorController()
        {
            mModel = new NcLogginglKonfiguratorModel();
            mView = new NcLoggingKonfiguratorView();
            mView.NeuerLoggingBerichtEvent += mModel.NeuerLoggingBerichtEventHandler;
            mView.LoggingBerichtAendernEvent += mModel.LoggingBerichtAendernEventHandler;
            mView.LoggingBerichtLoeschenEvent += mModel.LoggingBerichtLoeschenEventHandler;
            mModel.LoggingBerichtGeandertEvent += () => mView.BerichteAnzeigen(mModel.LoggingBerichte);
            mView.BerichteAnzeigen(mModel.LoggingBerichte);
        }
        #endregion

        #region Eigenschaften
        public NiFilterItemEinstellung Einstellung
        {
            get { return mView; }
        }
        #endregion
    }
}
