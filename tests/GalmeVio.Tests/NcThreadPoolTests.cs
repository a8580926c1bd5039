/*
 * Issue 9: ThreadPool (Aufgabengruppen mit begrenzter Parallelität, Abbrechen).
 */
using System;
using System.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.ThreadPool;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcThreadPoolTests
    {
        [Fact]
        public void GruppeStartetHoechstensAnzahlParallelAbbrechenBeendetLaufendeUndWartende()
        {
            NcTestUmgebung.Starten();
            // The group runs at most one task at a time. Zweite and Dritte wait behind Erste,
            // which blocks on an event that is never set.
            NiTaskGroup lGruppe = NcEnvironment.ThreadPool.TaskGroupErzeugen("Test", 1);
            ManualResetEvent lFreigabe = new ManualResetEvent(false);
            Boolean lZweiteGelaufen = false;

            NiTask lErste = lGruppe.QueTask("Erste", p => lFreigabe.WaitOne(), null, NeTaskPrioritaet.Normal);
            NiTask lZweite = lGruppe.QueTask("Zweite", p => lZweiteGelaufen = true, null, NeTaskPrioritaet.Normal);
            NiTask lDritte = lGruppe.QueTask("Dritte", p => { throw new InvalidOperationException("Fehler in der Aufgabe"); }, null, NeTaskPrioritaet.Normal);
            // After 200 ms Zweite must still be unfinished, because Erste holds the only slot.
            Thread.Sleep(200);
            Assert.False(lZweite.Beendet);

            // Zweite is cancelled while still waiting and must end without running. Cancelling
            // Erste then ends the blocked task and frees the slot for Dritte, whose exception must
            // still leave it marked finished.
            lZweite.TaskAbbrechen();
            lErste.TaskAbbrechen();

            // Waits up to five seconds for the running task and the one behind it to finish.
            Assert.True(SpinWait.SpinUntil(() => lErste.Beendet && lDritte.Beendet, 5000));
            Assert.True(lZweite.Beendet);
            Assert.False(lZweiteGelaufen);
        }
    }
}
