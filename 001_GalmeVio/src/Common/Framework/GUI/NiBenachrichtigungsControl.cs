/*
 * Ein Steuerelement, das erfährt, wann seine Seite angezeigt und wann sie verlassen wird.
 */
using System;

namespace GalmeVio.Common.Framework.GUI
{
    /// <summary>
    /// Steuerelement, das über Anzeigen und Verlassen benachrichtigt wird.
    /// </summary>
    public interface NiBenachrichtigungsControl
    {
        /// <summary>
        /// Wird aufgerufen, wenn das Steuerelement angezeigt wurde.
        /// </summary>
        void OnControlAngezeigt();

        /// <summary>
        /// Wird aufgerufen, bevor das Steuerelement verlassen wird.
        /// </summary>
        /// <param name="pSpeichernAbfragen">Ob bei Änderungen gefragt wird, ob gespeichert werden soll.</param>
        /// <returns>false, wenn das Steuerelement nicht verlassen werden soll.</returns>
        Boolean BeforeControlVerlassen(Boolean pSpeichernAbfragen);
    }
}
