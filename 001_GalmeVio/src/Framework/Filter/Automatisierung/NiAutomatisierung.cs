using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using System;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    /// <summary>
    /// Es kann in GalmeVio automatisierte Vorgänge geben welche direkt im DesktopNeu definiert werden und ohne explizite Vorgabe der Filter-Optionen ablaufen können. Innerhalb jeder 
    /// Filter-Gruppe kann dazu eine automatisierung erstellt werden. Um diesen Automatisierungen zu verwendne müssen diese in dieser Klasse zur Verfügung gestellt werden. Dabei bedient diese 
    /// Klasse alle sogenannten 'automatisierten Filter'. Weder wird erwartet das mehrere dieser Automatisierungen ablaufen (weil sie z.B. den gleichen Namen besitzen) noch das automatisierung 
    /// die gleichen Komponenten benutzt (also Import/Export/Gruppe/Filter).
    /// 
    /// Diese Automatisierungen müssen immer von diesem Objekt abgerufen werden! Der Zugriff auf dieses Objekt geschieht immer über den DI `NiSpringHelper.ApplikationContext.GetObject(NiSpringNameKonstanten.Automatisierung)`.
    /// </summary>
    public interface NiAutomatisierung
    {
        /// <summary>
        /// Entfernt die Referenz auf die Automatisierung. Da es immer nur eine Automatisierung pro Name gleichzeitig geben kann bedeutet dies das auch nur eine Automatisierung im System 
        /// gelöscht würde.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang der Automatisierung die entfernt werden soll.</param>
        void AutomatischenVorgangEntfernen(NiVorgang pVorgang);

        /// <summary>
        /// Fügt eine Referenz auf die Automatisierung hinzu. Dabei kann bei der Argumentenübergabe von der standardisierten Klasse der Filter für Export- und Import 'NiFilterItemGroup' verwendet 
        /// sein. Allerdings ist das nicht zwingend - wenn die Filter doch andere Besonderheiten besitzen dann darf auch diese Datentype verwendet werden. Es darf aber nur einen Filter pro Name geben.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang der Automatisierung.</param>
        /// <param name="pExportFilter">Die Instanz auf welcher Grundlage diese Automatisierung ablaufen soll.</param>
        void AutomatischenVorgangHinzufuegen(NiVorgang pVorgang, NiFilterItem pExportFilter);
    }
}
