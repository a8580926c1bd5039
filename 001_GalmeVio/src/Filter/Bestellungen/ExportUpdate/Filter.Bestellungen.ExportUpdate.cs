/*
 * Declares the order update export filter, whose members match the full order export one for one:
 * a name, the shipping, payment, tax, fee, credit and payment-terms lists, and AbfrageAusfuehren
 * for questions answered with a DialogResult. The two interfaces share no base beyond
 * NiFilterItem, so code serving both must treat them as separate types even where their members
 * agree.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestellungen.ExportUpdate
{
    /// <summary>
    /// Neither order export interface inherits from the other, so a member added to one is not
    /// carried over to the other.
    /// </summary>
    public interface NiBestellungenExportUpdateFilter : NiFilterItem
    {
        /// <summary>
        /// Der Name des Filters
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Liste aller möglichen Versandarten.
        /// </summary>
        List<NiVersandart> Versandarten { get; }

        /// <summary>
        /// Liste aller möglichen Zahlungsarten.
        /// </summary>
        List<NiZahlungsart> Zahlungsarten { get; }

        /// <summary>
        /// Liste aller möglichen Steuersätze.
        /// </summary>
        List<NiSteuersatz> Steuersaetze { get; }

        /// <summary>
        /// Liste aller möglichen Gebühren.
        /// </summary>
        List<NiGebuehr> Gebuehren { get; }

        /// <summary>
        /// Liste aller möglichen Gutschriften.
        /// </summary>
        List<NiGutschrift> Gutschriften { get; }

        /// <summary>
        /// Liste aller möglichen ZahlungsKonditionen.
        /// </summary>
        List<NiZahlungsKondition> ZahlungsKonditionen { get; }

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
