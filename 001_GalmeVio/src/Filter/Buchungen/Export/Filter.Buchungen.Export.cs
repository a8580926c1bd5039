/*
 * Declares the booking export filter, which adds a name and the AbfrageAusfuehren question hook to
 * NiFilterItem. The hook takes the Windows Forms MessageBox button, icon and default-button enums
 * and returns a DialogResult, so callers test answers the same way as after a message box.
 */
using System;

namespace GalmeVio.Filter.Buchungen.Export
{
    public interface NiBuchungenExportFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Methode für die Behandlung der auszugebenden Meldungen
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="pTitel"></param>
        /// <param name="pButtons"></param>
        /// <param name="pIcon"></param>
        /// <param name="pStandardButton"></param>
        /// <returns></returns>
        System.Windows.Forms.DialogResult AbfrageAusfuehren(string pText, String pTitel, System.Windows.Forms.MessageBoxButtons pButtons, System.Windows.Forms.MessageBoxIcon pIcon, System.Windows.Forms.MessageBoxDefaultButton pStandardButton);
    }
}
