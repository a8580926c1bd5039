/*
 * Groups items under one NiInterface. It carries its own process object, names, an event list of
 * member items, string-keyed settings and a wizard, and each item reaches it through
 * InterfaceItemGroup.
 */
namespace GalmeVio.Interface
{
    using System;
    using System.Collections.Generic;
    using GalmeVio.Framework.General.Vorgaenge;
    using GalmeVio.Framework.GUI.WizardNeu;

    public interface NiInterfaceItemGroup
    {
        NiInterface Interface
        {
            get;
        }

        NiVorgang VorgangItemGroup
        {
            get;
        }

        String InterfaceItemGroupName
        {
            get;
        }

        String InterfaceItemGroupBezeichnung
        {
            get;
        }

        global::Framework.General.NiEventList<NiInterfaceItem> InterfaceItems
        {
            get;
        }

        /// <summary>
        /// String keys are unique, so each setting name maps to exactly one entry.
        /// </summary>
        Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen> InterfaceItemGroupEinstellungen
        {
            get;
        }

        NiWizard Wizard
        {
            get;
        }
    }
}
