/*
 * Die gespeicherten Daten einer App auf einer Widget-Container-Seite: ID, Typ, Bezeichnung und
 * Lage und Größe ihres Widgets (Breite 0: das Widget wurde noch nicht platziert).
 */
using System;

namespace GalmeVio.Framework.Apps.Do
{
    public class NcDoApp
    {
        #region Eigenschaften
        public Int32 ID { get; set; }

        public String Typ { get; set; }

        public String Bezeichnung { get; set; }

        public Int32 X { get; set; }

        public Int32 Y { get; set; }

        public Int32 Breite { get; set; }

        public Int32 Hoehe { get; set; }
        #endregion
    }
}
