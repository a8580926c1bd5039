/*
 * Beschreibt, wie ein Feld eines TOs angezeigt wird: mit seinem Anzeigenamen (direkt oder als
 * Text-ID einer Texte-Klasse) und seiner Position, oder mit false gar nicht.
 */
using System;
using System.Reflection;

namespace GalmeVio.Framework.General.Attribute
{
    /// <summary>
    /// Anzeigeinformation eines TO-Feldes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NaFeldInformation : System.Attribute
    {
        #region Eigenschaften

        /// <summary>
        /// Der anzuzeigende Name des Feldes.
        /// </summary>
        public string AngezeigterName { get; private set; }

        /// <summary>
        /// Die Position des Feldes in der Anzeige.
        /// </summary>
        public int Position { get; private set; }

        /// <summary>
        /// Gibt an, ob das Feld angezeigt wird.
        /// </summary>
        public bool Anzeigen { get; private set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Feld mit Anzeigenamen.
        /// </summary>
        public NaFeldInformation(string pAngezeigterName)
            : this(pAngezeigterName, 0)
        {
        }

        /// <summary>
        /// Feld mit Anzeigenamen und Position.
        /// </summary>
        public NaFeldInformation(string pAngezeigterName, int pPosition)
        {
            AngezeigterName = pAngezeigterName;
            Position = pPosition;
            Anzeigen = true;
        }

        /// <summary>
        /// Feld, das (mit false) nicht angezeigt wird.
        /// </summary>
        public NaFeldInformation(bool pAnzeigen)
        {
            Anzeigen = pAnzeigen;
        }

        /// <summary>
        /// Feld, dessen Anzeigename der Text ID_pTextID der Texte-Klasse pTexteTyp ist.
        /// </summary>
        public NaFeldInformation(int pTextID, Type pTexteTyp)
            : this((string)pTexteTyp.GetField("ID_" + pTextID, BindingFlags.Public | BindingFlags.Static).GetValue(null), 0)
        {
        }

        #endregion
    }
}
