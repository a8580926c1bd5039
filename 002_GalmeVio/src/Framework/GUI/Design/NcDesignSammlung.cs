/*
 * Die gemeinsame Basis der Sammlungen von Gruppen, Reitern und Eigenschaften: hält die Elemente
 * unter ihrem Schlüssel und legt ihre Container in den eigenen Container, der erst im Besitzer
 * erscheint, wenn er ein Element hat.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Sammlung von Gestaltungselementen unter einem Schlüssel.
    /// </summary>
    public abstract class NcDesignSammlung<T> : NcDesignElement where T : NcDesignElement
    {
        #region Felder
        /// <summary>
        /// The control that holds mContainer, but only while the collection has at least one
        /// element.
        /// </summary>
        private readonly Control mBesitzer;
        protected readonly Dictionary<String, T> mElemente = new Dictionary<String, T>();
        /// <summary>
        /// Uses the same keys as mElemente, so Entfernen can find and detach an element's container
        /// by name.
        /// </summary>
        private readonly Dictionary<String, Control> mElementContainer = new Dictionary<String, Control>();
        #endregion

        #region Konstruktor
        protected NcDesignSammlung(Control pContainer, Control pBesitzer)
            : base(pContainer)
        {
            mBesitzer = pBesitzer;
            mContainer.Dock = DockStyle.Fill;
        }
        #endregion

        #region Methoden
        public T this[String pName]
        {
            // An unknown name returns null instead of throwing.
            get { return mElemente.ContainsKey(pName) ? mElemente[pName] : null; }
        }

        public Int32 Count
        {
            get { return mElemente.Count; }
        }

        protected T Hinzufuegen(String pName, T pElement, Control pElementContainer)
        {
            // Dictionary.Add throws on a duplicate name before anything else changes, so both
            // dictionaries and the controls stay in step.
            mElemente.Add(pName, pElement);
            mElementContainer.Add(pName, pElementContainer);
            mContainer.Controls.Add(pElementContainer);
            // The container is attached to the owner when the first element arrives; the Contains
            // check stops it from being added twice.
            if (!mBesitzer.Controls.Contains(mContainer))
                mBesitzer.Controls.Add(mContainer);
            ControlsGeaendert();
            return pElement;
        }

        protected void Entfernen(String pName)
        {
            if (!mElemente.ContainsKey(pName))
                return;

            // The element's container is detached before its key is removed, because it is looked
            // up by that key.
            mContainer.Controls.Remove(mElementContainer[pName]);
            mElemente.Remove(pName);
            mElementContainer.Remove(pName);
            // When the last element is removed, the container is detached, so an empty collection
            // takes no space in the owner.
            if (mElemente.Count == 0)
                mBesitzer.Controls.Remove(mContainer);
            ControlsGeaendert();
        }

        protected Boolean Enthaelt(String pName)
        {
            return mElemente.ContainsKey(pName);
        }

        public override void ClearAllControls()
        {
            // Takes a copy of the keys first, because Entfernen changes mElemente and enumerating
            // the live collection would throw.
            foreach (String lName in new List<String>(mElemente.Keys))
                Entfernen(lName);
        }
        #endregion
    }
}
