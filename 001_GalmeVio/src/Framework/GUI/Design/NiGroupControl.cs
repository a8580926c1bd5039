/*
 * Manages the named groups of a design area. AddGroup creates a group from a key and a display
 * text and returns it, so it can be filled straight away. The indexer, ContainsGroup and
 * RemoveGroup all work by that key, and Count gives how many groups exist. ContainsGroup lets
 * callers test a key before looking it up or removing it.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Both the collection and each NiGroup extend NiDesignControl, so they share the same content
    /// event and display hooks.
    /// </summary>
    public interface NiGroupControl : NiDesignControl
    {
        /// <summary>
        /// Gibt ein GalmeVio.Framework.GUI.Design.NiGroup-Objekt zurück, welches dem übergebenen Namen entspricht.
        /// </summary>
        /// <param name="pName">Der Schlüssel nach welchem gesucht werden soll.</param>
        /// <returns></returns>
        NiGroup this[String pName] { get; }

        /// <summary>
        /// Gibt die Anzahl der zur Verfügung stehenden Items wieder.
        /// </summary>
        Int32 Count { get; }

        /// <summary>
        /// Fügt eine GalmeVio.Framework.GUI.Design.NiGroup hinzu und gibt diese als Objekt wieder zurück.
        /// </summary>
        /// <param name="pName">Der Schlüssel der Group.</param>
        /// <param name="pText">Der Anzeigetext der Group.</param>
        /// <returns></returns>
        NiGroup AddGroup(String pName, String pText);

        /// <summary>
        /// Entfernt eine GalmeVio.Framework.GUI.Design.NiGroup welche dem übergebenen Schlüssel entspricht aus der Liste.
        /// </summary>
        /// <param name="pName">Der Schlüssel der Group.</param>
        void RemoveGroup(String pName);

        /// <summary>
        /// Prüft ob eine GalmeVio.Framework.GUI.Design.NiGroup mit dem übergebenen Schlüssel in der Liste vorhanden ist.
        /// </summary>
        /// <param name="pName">Der Schlüssel der zu prüfenden Group.</param>
        /// <returns></returns>
        Boolean ContainsGroup(String pName);
    }
}
