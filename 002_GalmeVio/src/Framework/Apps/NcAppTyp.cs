/*
 * Ein AppTyp, wie er beim AppManager registriert wird: Typ, Texte, Bild, Sichtbarkeit und die
 * Fabrikmethode, mit der der AppManager Apps dieses Typs erstellt.
 */
using System;
using System.Drawing;

namespace GalmeVio.Framework.Apps
{
    /// <summary>
    /// Beschreibt eine Art von App.
    /// </summary>
    public class NcAppTyp : NiAppTyp
    {
        #region Konstruktoren
        /// <summary>
        /// Erstellt einen AppTyp.
        /// </summary>
        public NcAppTyp(String pTyp, String pBezeichnung, String pBeschreibung, Bitmap pBild, NeAppSichtbarkeit pAppSichtbarkeit, NdAppErstellen pAppErstellen)
        {
            Typ = pTyp;
            Bezeichnung = pBezeichnung;
            Beschreibung = pBeschreibung;
            Bild = pBild;
            AppSichtbarkeit = pAppSichtbarkeit;
            AppErstellen = pAppErstellen;
        }
        #endregion

        #region NiAppTyp Members
        public NeAppSichtbarkeit AppSichtbarkeit { get; private set; }

        public String Beschreibung { get; private set; }

        public String Bezeichnung { get; private set; }

        public Bitmap Bild { get; private set; }

        public String Typ { get; private set; }

        public NdAppErstellen AppErstellen { get; private set; }
        #endregion
    }
}
