/*
 * Die Einstellungen einer Widget-Container-Seite (Schlüssel: die ID der Seite): ihre gespeicherten
 * Apps.
 */
using System;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Apps.AppManager
{
    internal class NcPropWidgetContainerSeite : NcEinstellungen
    {
        /// <summary>
        /// Einstellungen der Seite mit der ID pWidgetContainerSeitenID.
        /// </summary>
        internal NcPropWidgetContainerSeite(Int32 pWidgetContainerSeitenID)
            : base(pWidgetContainerSeitenID.ToString())
        {
        }

        /// <summary>
        /// Die Seite mit ihren Apps.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public NcDoWidgetContainerSeiten Seite
        {
            get { return this.EigenschaftLaden<NcDoWidgetContainerSeiten>(new NcDoWidgetContainerSeiten(), () => Seite); }
            set { this.EigenschaftGeandert(() => Seite, value); }
        }
    }
}
