/*
 * Declares the order export filter. Next to its name it offers, as read-only properties, the
 * shipping methods, payment methods, tax rates, fees, credits and payment terms that an order can
 * be mapped against. AbfrageAusfuehren takes the Windows Forms MessageBox button, icon and
 * default-button types and returns a DialogResult. Callers branch on that answer just as they
 * would after MessageBox.Show, while the filter decides how the question is put.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestellungen.Export
{
    /// <summary>
    /// Inherits FilterSystem, Automatisiert and ItemBezogeneEinstellungen from NiFilterItem, so the
    /// automation flag sits on the same object as AbfrageAusfuehren.
    /// </summary>
    public interface NiBestellungenExportFilter : NiFilterItem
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
