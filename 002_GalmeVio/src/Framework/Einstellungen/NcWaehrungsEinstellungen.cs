/*
 * Lets the user choose between fetching currency rates daily and entering them by hand in a grid,
 * which is shown only in manual mode. EinstellungenLaden reads NcPropEinstellungen, selects the
 * matching radio button and fills the grid with one row per currency pair. EinstellungenSpeichern
 * writes the mode and the grid's rates back as strings keyed by pair name. Both convert numbers
 * through the en-GB number format, so stored text reads the same whatever the UI culture is.
 * EventsRegistrieren and EventsDeRegistrieren hook the base change handler to the three inputs
 * that can alter the settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.Dokumentation.Hilfe;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Exceptions;
using System.Globalization;
using GalmeVio.Filter;
using GalmeVio.Framework.GUI.Steuerelemente.ValidierungsItems;

namespace GalmeVio.Framework.Einstellungen
{
    public partial class NcWaehrungsEinstellungen: NcFilterItemEinstellung
    {
        public NcWaehrungsEinstellungen()
        {
            InitializeComponent();
        }

        private void rbWaehrungskurseVorgeben_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when this button is checked and when it is unchecked. Both
            // radio buttons share one group box, so selecting the daily option also lands here and
            // hides the grid.
            zgWaehrungskurse.Visible = rbWaehrungskurseVorgeben.Checked;
        }

        public override void EventsRegistrieren()
        {
            rbWaehrungskurseTagesaktuellErmitteln.CheckedChanged += TextChangedEventHandler;
            rbWaehrungskurseVorgeben.CheckedChanged += TextChangedEventHandler;
            zgWaehrungskurse.TextChanged += TextChangedEventHandler;
        }

        /// <summary>
        /// Must remove exactly the handlers EventsRegistrieren adds, so that repeated register and
        /// deregister calls stay balanced.
        /// </summary>
        public override void EventsDeRegistrieren()
        {
            rbWaehrungskurseTagesaktuellErmitteln.CheckedChanged -= TextChangedEventHandler;
            rbWaehrungskurseVorgeben.CheckedChanged -= TextChangedEventHandler;            
            zgWaehrungskurse.TextChanged -= TextChangedEventHandler;
        }

        public override void StatusErmitteln()
        {
            // The entered rates are not validated here; the page always reports Ok.
            Status = NeEinstellungenStatus.Ok;
        }

        public override void EinstellungenLaden()
        {
            NcPropEinstellungen lPropEinstellungen = new NcPropEinstellungen();
            if (lPropEinstellungen.WaehrungskurseTagesaktuellBestimmen) rbWaehrungskurseTagesaktuellErmitteln.Checked = true;
            else rbWaehrungskurseVorgeben.Checked = true;

            zgWaehrungskurse.Clear();
            //Externe cDate Funktionen nutzen das Englische Zahlenformat!
            IFormatProvider lProvider = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
                        
            List<Object> lZuweisungen = new List<Object>();
            NcWaehrungenZuweisung lWaehrung = null;
            NcZuweisungsItem lValue = null;
            Dictionary<string, string> lWaehrungen = new Dictionary<string,string>();
            // Only one pair, GBP to EUR, is offered. Its row name "GBP->EUR" is also the key used
            // in WaehrungskurseZuordnung.
            lWaehrungen.Add("GBP", "EUR");
            foreach (KeyValuePair<string, string> item in lWaehrungen)
            {
                string lName = string.Format("{0}->{1}", item.Key, item.Value);
                lWaehrung = new NcWaehrungenZuweisung();
                lWaehrung.Name = lName;
                lWaehrung.AusgangsWaehrung = item.Key;
                lWaehrung.ZielWaehrung = item.Value;                                
                lValue = new NcZuweisungsItem();
                lValue.EditArt = NeEditArt.Double;
                // A stored "0.85" is parsed with the en-GB format to 0.85. A pair with no stored
                // rate starts at 1.
                if (lPropEinstellungen.WaehrungskurseZuordnung.ContainsKey(lName)) lValue.Value = Convert.ToDouble(lPropEinstellungen.WaehrungskurseZuordnung[lName], lProvider);
                else lValue.Value = 1;
                lWaehrung.Waehrungskurs = lValue;
                lZuweisungen.Add(lWaehrung);
            }
            zgWaehrungskurse.SetZuweisungen(lZuweisungen);
            // Setting Checked above raises no event if the button already had that state, so the
            // grid's visibility is synced explicitly here.
            rbWaehrungskurseVorgeben_CheckedChanged(null, null);
        }

        public override void EinstellungenSpeichern()
        {
            NcPropEinstellungen lPropEinstellungen = new NcPropEinstellungen();
            lPropEinstellungen.WaehrungskurseTagesaktuellBestimmen = rbWaehrungskurseTagesaktuellErmitteln.Checked;
            //Externe cDate Funktionen nutzen das Englische Zahlenformat!
            IFormatProvider lProvider = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
            Dictionary<string, string> lWaehrungskurse = new Dictionary<string,string>();
            foreach (NcWaehrungenZuweisung zuweisung in zgWaehrungskurse.GetZuweisungen<NcWaehrungenZuweisung>())
            {
                // If two rows share a name, only the first row's rate is kept. For example, 0.85
                // is written as "0.85", which EinstellungenLaden parses back unchanged.
                if (!lWaehrungskurse.ContainsKey(zuweisung.Name)) lWaehrungskurse.Add(zuweisung.Name, Convert.ToString(zuweisung.Waehrungskurs.Value, lProvider));
            }
            lPropEinstellungen.WaehrungskurseZuordnung = lWaehrungskurse;
        }
    }
}
