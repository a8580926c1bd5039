/*
 * Logs every exception thrown by a method that carries this PostSharp Laos aspect, then lets the
 * exception continue to the caller. OnException builds one text from the declaring class name, the
 * method name, the whole chain of messages from GetKompletteExceptionMessage, the stack trace and
 * the target site. It writes that text as a debug log entry.
 */
using System;
using System.Text;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using PostSharp.Laos;

namespace GalmeVio.Framework.Diagnose.Attribute
{
    /// <summary>
    /// Wird das Attribut für eine Methode verwendet, erfolgt ein Logeintrag, sobald die Methode eine Exception wirft
    /// </summary>
    [Serializable]
    public class NcErrorTraceAttribute : OnExceptionAspect
    {
        private String mMethodenName = String.Empty;
        #region Methoden

        public override void OnException(MethodExecutionEventArgs eventArgs)
        {
            // An exception of type NexAppSettingNichtGefunden leaves before logging and before the
            // flow behavior is set here. Any failure while building or writing the entry is
            // swallowed by the empty catch, so the logging step never throws on its own.
            try
            {
                //Diese Exception ist eine Laufzeit-Exception, deswegen hier nicht loggen
                if (eventArgs.Exception is NexAppSettingNichtGefunden) return;

                String komExcMessage = GetKompletteExceptionMessage(eventArgs.Exception);

                //Loggen
                String excMessage = String.Format("\r\n\r\n"
                                                  + "\tKlasse/Methode: {0}/{1} \r\n\r\n"
                                                  + "\tFehler: {2} \r\n\r\n"
                                                  + "{3}\r\n\r\n"
                                                  + "\tFehlerverursachende Funktion: {4} \r\n\r\n\r\n",
                                                  eventArgs.Method.DeclaringType.Name,
                                                  eventArgs.Method.Name,
                                                  komExcMessage,
                                                  eventArgs.Exception.StackTrace,
                                                  eventArgs.Exception.TargetSite );

                NcEnvironment.Log.Debug(false, excMessage);

                //Exception ans aufrufende Methode weiterleiten
                eventArgs.FlowBehavior = FlowBehavior.RethrowException;
            }
            catch
            { }
        }

        ///<summary>
        /// Hilfsmethode, um die gesamte Exceptionmessage zu erhalten.
        ///</summary> 
        ///<param name="exception">Die Exception</param>
        private string GetKompletteExceptionMessage(Exception exception)
        {
            Exception innerException = exception.InnerException;
            var stringBuilder = new StringBuilder(exception.Message);

            // Example: an exception "A" wrapping "B" gives "A", a blank line, two tabs and "B",
            // then the stack trace heading and A's stack trace; only the outermost trace is
            // appended.
            while (innerException != null)
            {
                stringBuilder.AppendFormat("\r\n\r\n\t\t{0}", innerException.Message);
                innerException = innerException.InnerException;
            }
            
            stringBuilder.Append("\r\n\t----Stacktrace----\r\n");
            stringBuilder.Append(exception.StackTrace);

            return stringBuilder.ToString();
        }
        #endregion
    }
}
