/*
 * Kennzeichnet ein Feld eines TOs, das selbst ein TO ist (Einheit, Hersteller, ...), mit dem Namen,
 * unter dem es angezeigt wird.
 */
using System;

namespace GalmeVio.Framework.General.Attribute
{
    /// <summary>
    /// Anzeigeinformation eines inneren TOs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NaInnerToInformation : System.Attribute
    {
        /// <summary>
        /// Der anzuzeigende Name des inneren TOs.
        /// </summary>
        public string AngezeigterName { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NaInnerToInformation(string pAngezeigterName)
        {
            AngezeigterName = pAngezeigterName;
        }
    }
}
