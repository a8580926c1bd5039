/*
 * Manages the named properties inside a group or tab. AddProperty creates one from a key and a
 * display text and returns it. The indexer and ContainsProperty look it up by key, and
 * RemoveProperty deletes by key. Unlike the group and tab collections, it has no Count.
 */
using System;

namespace GalmeVio.Framework.GUI.Design
{
    public interface NiPropertyControl : NiDesignControl
    {
        /// <summary>
        /// Gibt die Property zurück, welche dem übergebenen Namen entspricht.
        /// </summary>
        /// <param name="pName">Der Schlüssel nach welchem gesucht werden soll.</param>
        NiProperty this[String pName] { get; }

        /// <summary>
        /// Fügt eine Property hinzu und gibt diese als Objekt wieder zurück.
        /// </summary>
        NiProperty AddProperty(String pName, String pText);

        /// <summary>
        /// Entfernt die Property welche dem übergebenen Schlüssel entspricht.
        /// </summary>
        void RemoveProperty(String pName);

        /// <summary>
        /// Prüft ob eine Property mit dem übergebenen Schlüssel vorhanden ist.
        /// </summary>
        Boolean ContainsProperty(String pName);
    }
}
