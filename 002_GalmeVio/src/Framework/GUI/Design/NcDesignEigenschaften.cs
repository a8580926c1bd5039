/*
 * Die Eigenschaften eines Gestaltungsbereichs, untereinander angeordnet.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Sammlung von Eigenschaften.
    /// </summary>
    public class NcDesignEigenschaften : NcDesignSammlung<NcDesignEigenschaft>, NiPropertyControl
    {
        /// <summary>
        /// The properties get a new Panel of their own as container, which is passed with the
        /// owning control pBesitzer to the collection base.
        /// </summary>
        public NcDesignEigenschaften(Control pBesitzer)
            : base(new Panel(), pBesitzer)
        {
        }

        /// <summary>
        /// Serves NiPropertyControl lookups by name through the collection's own indexer.
        /// </summary>
        NiProperty NiPropertyControl.this[String pName] { get { return this[pName]; } }

        public NiProperty AddProperty(String pName, String pText)
        {
            NcDesignEigenschaft lEigenschaft = new NcDesignEigenschaft(pName, pText);
            // The new property's GroupBox container is registered under pName, and whatever
            // Hinzufuegen returns is handed back as the NiProperty.
            return Hinzufuegen(pName, lEigenschaft, lEigenschaft.Container);
        }

        public void RemoveProperty(String pName)
        {
            Entfernen(pName);
        }

        public Boolean ContainsProperty(String pName)
        {
            return Enthaelt(pName);
        }
    }
}
