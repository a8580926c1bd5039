/*
 * Das Modell des Assistenten einer FilterItemGroup: seine Schritte sind die allgemeinen
 * Einstellungsseiten der Gruppe (AllgemeineEinstellungen) für den Vorgang ihres Export-Items.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.ItemGroup.Wizard
{
    /// <summary>
    /// Modell des FilterItemGroup-Assistenten.
    /// </summary>
    internal class NcFilterItemGroupWizardModel : NcWizardModel
    {
        #region Felder
        private readonly NcFilterItemGroup mGruppe;
        #endregion

        #region Konstruktor
        internal NcFilterItemGroupWizardModel(NcFilterItemGroup pGruppe)
        {
            mGruppe = pGruppe;
        }
        #endregion

        #region Eigenschaften
        protected override NiVorgang Vorgang
        {
            get { return mGruppe.ExportInterfaceItem.Vorgang; }
        }

        protected override IEnumerable<Dictionary<String, NdItemEinstellungErzeugen>> Einstellungen
        {
            get { return new[] { mGruppe.AllgemeineEinstellungen }; }
        }
        #endregion
    }
}
