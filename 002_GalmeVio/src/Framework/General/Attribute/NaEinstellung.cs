/*
 * Kennzeichnet eine Eigenschaft einer Einstellungsklasse als gespeicherte Einstellung und sagt,
 * welcher Art sie ist.
 */
using System;

namespace GalmeVio.Framework.General.Attribute
{
    /// <summary>
    /// Kennzeichnet eine gespeicherte Einstellung.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NaEinstellung : System.Attribute
    {
        /// <summary>
        /// Art der Einstellung.
        /// </summary>
        public enum NeEinstellungsTyp
        {
            /// <summary>
            /// Die Einstellung gilt für diesen Arbeitsplatz.
            /// </summary>
            Lokal
        }

        public NeEinstellungsTyp EinstellungsTyp { get; private set; }

        public NaEinstellung(NeEinstellungsTyp pEinstellungsTyp)
        {
            EinstellungsTyp = pEinstellungsTyp;
        }
    }
}
