/*
 * Hilfe für Tests mit modalen Fenstern und Meldungen: führt eine Aktion mit dem nächsten Fenster
 * aus, das sichtbar wird, während der Test auf einen modalen Dialog wartet.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVio.Tests
{
    internal static class NcTestFenster
    {
        internal static void BeimNaechsten(Action<Form> pAktion)
        {
            Form[] lSichtbar = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            Timer lTimer = new Timer { Interval = 50 };
            lTimer.Tick += (s, e) =>
            {
                Form lNeu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !lSichtbar.Contains(f));
                if (lNeu == null)
                    return;
                lTimer.Dispose();
                pAktion(lNeu);
            };
            lTimer.Start();
        }
    }
}
