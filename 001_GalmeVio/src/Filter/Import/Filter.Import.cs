/*
 * Declares the base of every import filter item and its progress callback. TkPropErstellen takes
 * the NiTkProp by ref, so the filter may hand back a different instance than the one passed in.
 * AktionStarten and AktionBeenden bracket the work, and progress arrives as plain text through
 * FortschrittsMeldung.
 */
using GalmeVio.Framework.Filter.TKProp;
using System;

namespace GalmeVio.Filter.Import
{
    /// <summary>
    /// Handlers get only a message string, with no sender and no percentage, so progress can be
    /// read by people but not measured by code.
    /// </summary>
    public delegate void NdFortschrittsMeldung(String pMeldung);

    /// <summary>
    /// Das Interface definiert die Fähigkeiten welche ein Import-Filter haben muss. Er definiert noch bevor er konvertiert die Eigenschaften in denen die entsprechenden Einstellungen vom Client erwartet werden. Ansonsten kann er kaum auf diesen ohne Rückfrage reagieren und die Business-Objekte ziehen.
    /// </summary>
    public interface NiImportFilterItem : NiFilterItem
    {
        /// <summary>
        /// Informative Meldungen welche konkret über den Verlauf des Filters Auskunft geben.
        /// </summary>
        event NdFortschrittsMeldung FortschrittsMeldung;

        /// <summary>
        /// Methode die dem Client die Properties zur Verfügung stellt.
        /// </summary>
        /// <returns></returns>
        void TkPropErstellen(ref NiTkProp pTkProp);

        /// <summary>
        /// Darf ausgeführt werden nachdem die Informationen Properties aus den Transferkonfiguratoren abgeholt worden sind.
        /// </summary>
        void AktionStarten();

        /// <summary>
        /// Darf ausgeführt sein vor dem Abruf der Einstellungen aus dem Grafischen-Interface.
        /// </summary>
        void AktionBeenden();
    }
}
