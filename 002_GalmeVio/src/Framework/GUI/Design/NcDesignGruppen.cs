/*
 * Die Gruppen eines Gestaltungsbereichs, untereinander angeordnet.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Sammlung von Gruppen.
    /// </summary>
    public class NcDesignGruppen : NcDesignSammlung<NcDesignGruppe>, NiGroupControl
    {
        /// <summary>
        /// The groups get a new Panel of their own as container, which is passed with the owning
        /// control to the collection base.
        /// </summary>
        public NcDesignGruppen(Control pBesitzer)
            : base(new Panel(), pBesitzer)
        {
        }

        NiGroup NiGroupControl.this[String pName] { get { return this[pName]; } }

        public NiGroup AddGroup(String pName, String pText)
        {
            NcDesignGruppe lGruppe = new NcDesignGruppe(pName, pText);
            // Each new group's GroupBox is registered under pName, and the element Hinzufuegen
            // returns is handed back as NiGroup.
            return Hinzufuegen(pName, lGruppe, lGruppe.Container);
        }

        public void RemoveGroup(String pName)
        {
            // Removal goes by the same name that was given to AddGroup.
            Entfernen(pName);
        }

        public Boolean ContainsGroup(String pName)
        {
            return Enthaelt(pName);
        }
    }
}
