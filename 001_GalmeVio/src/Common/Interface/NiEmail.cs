/*
 * Eine E-Mail, die über ein E-Mail-Konto versendet wird: Empfänger (auch CC und BCC), Betreff, Text
 * und Anlagen, die auf Wunsch in eine Zip-Datei gepackt werden.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Common.Interface
{
    /// <summary>
    /// Eine zu versendende E-Mail.
    /// </summary>
    public interface NiEmail
    {
        List<String> Empfaenger { get; set; }

        List<String> EmpfaengerCC { get; set; }

        List<String> EmpfaengerBCC { get; set; }

        String Betreff { get; set; }

        String Text { get; set; }

        /// <summary>
        /// Pfade der Dateien, die angehängt werden.
        /// </summary>
        List<String> Anlagen { get; set; }

        /// <summary>
        /// Ob die Anlagen in eine Zip-Datei gepackt werden.
        /// </summary>
        Boolean AnlagenPacken { get; set; }

        /// <summary>
        /// Versendet die E-Mail.
        /// </summary>
        void Senden();
    }
}
