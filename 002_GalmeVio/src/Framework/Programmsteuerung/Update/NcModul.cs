/*
 * Plain data record for one module file in the update process: file name, subfolder, local path on
 * the server, the server's hash, download path, and two flags for offline presence and being up to
 * date. Nothing is computed here; callers fill and read the values.
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Programmsteuerung.Update
{
    /// <summary>
    ///  Rohmodul für die Versionierung
    /// </summary>
    public class NcModul
    {
        #region Private Felder

        /// <summary>
        /// The string fields start as empty strings, so reading an unset property gives "" rather
        /// than null unless null is assigned.
        /// </summary>
        private String mDateiname = String.Empty;
        private String mUnterverzeichnis = String.Empty;
        private String mPfad = String.Empty;
        private String mKompletterLokalerDateiPfad = String.Empty;
        private String mHashcode = String.Empty;
        private String mDownloadPfad = String.Empty;
        
        #endregion

        #region Standardkonstruktor

        public NcModul()
		{ }

	    #endregion

        #region Energenschaften

        /// <summary>
        /// Dateiname 
        /// </summary>
        public String Dateiname
        {
            get { return this.mDateiname; }
            set { this.mDateiname = value; }
        }

        /// <summary>
        /// Ordner, in dem sich die Datei befindet
        /// </summary>
        public String Unterverzeichnis
        {
            get { return this.mUnterverzeichnis; }
            set { this.mUnterverzeichnis = value; }
        }

        /// <summary>
        /// Lokaler Pfad auf dem Server, in dem sich die Datei befindet
        /// </summary>
        public String KompletterLokalerDateiPfad
        {
            get { return this.mKompletterLokalerDateiPfad; }
            set { this.mKompletterLokalerDateiPfad = value; }
        }
        
        /// <summary>
        /// Hashcode des Moduls
        /// </summary>
        public String HashcodeServer
        {
            get { return this.mHashcode; }
            set { this.mHashcode = value; }
        }
        #endregion

        /// <summary>
        /// Enthält den Modulgruppennamen der Datei (Wird in der Lib gebraucht)
        /// </summary>
        public static String ModulGruppenName
        {
            // Backed by a static field, so the value is shared by every NcModul; setting it
            // through one module changes it for all of them.
            get { return mModulGruppenName; }
            set { mModulGruppenName = value; }
        }

        /// <summary>
        /// Both flags start as false until a caller sets them.
        /// </summary>
        public Boolean DateiOfflineVorhanden { get; set; }

        public Boolean DateiAktuell { get; set; }

        private static String mModulGruppenName = String.Empty;

        public String DownloadPfad
        {
            get { return mDownloadPfad; }
            set { mDownloadPfad = value; }
        }
    }
}
