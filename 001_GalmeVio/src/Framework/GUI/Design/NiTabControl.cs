/*
 * Manages the tab pages of a group. Pages are added by key and display text, found and removed by
 * key, and counted, and SelectedItem reads or sets the page in front. AddTab returns the page it
 * created, so callers can fill its properties at once.
 */
using System;

namespace GalmeVio.Framework.GUI.Design
{
    public interface NiTabControl : NiDesignControl
    {
        /// <summary>
        /// Gibt die TabPage zurück, welche dem übergebenen Namen entspricht.
        /// </summary>
        /// <param name="pName">Der Schlüssel nach welchem gesucht werden soll.</param>
        NiTab this[String pName] { get; }

        /// <summary>
        /// Gibt die Anzahl der zur Verfügung stehenden TabPages wieder.
        /// </summary>
        Int32 Count { get; }

        /// <summary>
        /// Die ausgewählte TabPage.
        /// </summary>
        NiTab SelectedItem { get; set; }

        /// <summary>
        /// Fügt eine TabPage hinzu und gibt diese als Objekt wieder zurück.
        /// </summary>
        NiTab AddTab(String pName, String pText);

        /// <summary>
        /// Entfernt die TabPage welche dem übergebenen Schlüssel entspricht.
        /// </summary>
        void RemoveTab(String pName);

        /// <summary>
        /// Prüft ob eine TabPage mit dem übergebenen Schlüssel vorhanden ist.
        /// </summary>
        Boolean ContainsTab(String pName);
    }
}
