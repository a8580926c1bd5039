/*
 * Defines two exceptions derived from NexDBException that only set their message.
 */
using System;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Exceptions
{
    public class NexDBNichtGefunden : NexDBException
    {
        /// <summary>
        /// Passes the translated text Texte.ID_84 as the message and keeps the cause as the inner
        /// exception.
        /// </summary>
        public NexDBNichtGefunden(Exception pException)
            : base(Texte.ID_84, pException)
        {

        }

        public NexDBNichtGefunden()
            : base(Texte.ID_84)
        {

        }
    
    }

    public class NexAppSettingNichtGefunden : NexDBException
    {
        public NexAppSettingNichtGefunden(String pMessage) :
            base(pMessage)
        {

        }

        /// <summary>
        /// Without an argument, a fixed German message is used.
        /// </summary>
        public NexAppSettingNichtGefunden() :
            base("AppSetting wurde nicht gefunden!")
        {

        }
    }
}
