/*
 * Concrete widget page container that adds nothing to NcDoWidgetContainerSeitenBase; its
 * constructor only calls the base constructor.
 */
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Apps.Do
{
    public class NcDoWidgetContainerSeiten : NcDoWidgetContainerSeitenBase
    {
        #region Konstruktor
        public NcDoWidgetContainerSeiten()
            : base()
        {
        }
        #endregion
    }
}
