/*
 * Eine Liste, die das Hinzufügen und Entfernen ihrer Einträge meldet.
 */
using System.Collections.Generic;

namespace Framework.General
{
    /// <summary>
    /// Meldet einen hinzugefügten oder entfernten Eintrag.
    /// </summary>
    public delegate void NdEventListItemDelegate<T>(T pItem);

    /// <summary>
    /// Liste mit Ereignissen beim Hinzufügen und Entfernen.
    /// </summary>
    public interface NiEventList<T> : IEnumerable<T>
    {
        event NdEventListItemDelegate<T> ItemAddedEvent;

        event NdEventListItemDelegate<T> ItemRemovedEvent;
    }
}
