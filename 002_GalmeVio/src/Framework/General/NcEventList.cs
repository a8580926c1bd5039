/*
 * Eine Liste, die das Hinzufügen und Entfernen ihrer Einträge meldet (NiEventList), etwa die
 * InterfaceItems des Programms. Aufgezählt wird eine Kopie, so dass Ereignisempfänger die Liste
 * dabei ändern dürfen.
 */
using System.Collections;
using System.Collections.Generic;

namespace Framework.General
{
    /// <summary>
    /// Liste mit Ereignissen beim Hinzufügen und Entfernen.
    /// </summary>
    public class NcEventList<T> : NiEventList<T>
    {
        #region Felder
        private readonly List<T> mItems = new List<T>();
        #endregion

        #region Ereignisse
        public event NdEventListItemDelegate<T> ItemAddedEvent;

        public event NdEventListItemDelegate<T> ItemRemovedEvent;
        #endregion

        #region Methoden
        /// <summary>
        /// Fügt einen Eintrag hinzu und meldet ihn.
        /// </summary>
        public void Add(T pItem)
        {
            lock (mItems)
            {
                mItems.Add(pItem);
            }
            if (ItemAddedEvent != null)
                ItemAddedEvent(pItem);
        }

        /// <summary>
        /// Entfernt einen Eintrag und meldet ihn, wenn er in der Liste war.
        /// </summary>
        public void Remove(T pItem)
        {
            lock (mItems)
            {
                if (!mItems.Remove(pItem))
                    return;
            }
            if (ItemRemovedEvent != null)
                ItemRemovedEvent(pItem);
        }

        public IEnumerator<T> GetEnumerator()
        {
            lock (mItems)
            {
                return new List<T>(mItems).GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}
