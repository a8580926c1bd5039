/*
 * Die Basis aller Ausnahmen des Programms. Eine Meldung mit Argumenten wird wie bei String.Format
 * zusammengesetzt; eine Ausnahme, die zu einem Vorgang gehört, trägt diesen Vorgang.
 */
using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// Allgemeine Ausnahme des Programms.
    /// </summary>
    public class NexException : Exception
    {
        #region Eigenschaften
        /// <summary>
        /// Der Vorgang, bei dem die Ausnahme auftrat, oder null.
        /// </summary>
        public NiVorgang Vorgang { get; private set; }
        #endregion

        #region Konstruktoren
        public NexException(String pMeldung)
            : base(pMeldung)
        {
        }

        public NexException(String pMeldung, Exception pInnerException)
            : base(pMeldung, pInnerException)
        {
        }

        public NexException(String pFormat, params Object[] pArgumente)
            : base(Formatieren(pFormat, pArgumente))
        {
        }

        public NexException(Exception pInnerException, String pFormat, params Object[] pArgumente)
            : base(Formatieren(pFormat, pArgumente), pInnerException)
        {
        }

        public NexException(NiVorgang pVorgang, String pMeldung)
            : base(pMeldung)
        {
            Vorgang = pVorgang;
        }

        public NexException(NiVorgang pVorgang, String pMeldung, Exception pInnerException)
            : base(pMeldung, pInnerException)
        {
            Vorgang = pVorgang;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Formatiert nur, wenn Argumente übergeben sind: eine Meldung ohne Argumente (etwa
        /// ex.Message) darf geschweifte Klammern enthalten. Auch NcLogger formatiert so.
        /// </summary>
        internal static String Formatieren(String pFormat, Object[] pArgumente)
        {
            if (pArgumente == null || pArgumente.Length == 0)
                return pFormat;

            return String.Format(pFormat, pArgumente);
        }
        #endregion
    }
}
