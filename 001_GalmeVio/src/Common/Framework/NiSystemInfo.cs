/*
 * Das Info-Fenster des Programms: zeigt Kunden-, Lizenz- und Systemdaten und nimmt Informationen
 * der Module auf.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Anzeige der System-Informationen.
    /// </summary>
    public interface NiSystemInfo
    {
        /// <summary>
        /// Zeigt das Info-Fenster über dem aufrufenden Fenster an.
        /// </summary>
        void ZeigeSystemInfo(IWin32Window pParentWindow);

        /// <summary>
        /// Nimmt die Informationen (Name-Wert-Paare) eines Moduls auf.
        /// </summary>
        void ModulInfoHinzufuegen(String pModulName, Dictionary<String, String> pInfos);
    }
}
