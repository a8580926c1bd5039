/*
 * Die gespeicherten Daten einer Widget-Container-Seite: die Apps, die auf ihr stehen.
 */
using System.Collections.Generic;

namespace GalmeVio.Framework.Apps.Do
{
    public class NcDoWidgetContainerSeitenBase
    {
        #region Eigenschaften
        /// <summary>
        /// Die Apps der Seite.
        /// </summary>
        public List<NcDoApp> Apps { get; set; } = new List<NcDoApp>();
        #endregion
    }
}
