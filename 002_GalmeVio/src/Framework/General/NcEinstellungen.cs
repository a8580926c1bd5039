/*
 * Der Einstellungsspeicher des Programms: eine einfache XML-Datei im Anwendungsdatenordner des
 * Benutzers. Jede Einstellungsklasse leitet hiervon ab; ihre Eigenschaften lesen mit
 * EigenschaftLaden und schreiben mit EigenschaftGeandert. Der Schlüssel einer Einstellung ist
 * Klassenname, gegebenenfalls Vorgangs-ID oder eigener Schlüssel, und Eigenschaftsname.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Basis aller Einstellungsklassen.
    /// </summary>
    public abstract class NcEinstellungen
    {
        #region Felder
        private static readonly Object mSperre = new Object();
        private static Dictionary<String, String> mWerte;
        private static String mDatei;
        private readonly String mPraefix;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Pfad der Einstellungsdatei.
        /// </summary>
        internal static String Datei
        {
            get
            {
                if (mDatei == null)
                    mDatei = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalmeVio", "Einstellungen.xml");
                return mDatei;
            }
            set
            {
                lock (mSperre)
                {
                    mDatei = value;
                    mWerte = null;
                }
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Programmweite Einstellungen.
        /// </summary>
        protected NcEinstellungen()
            : this((String)null)
        {
        }

        /// <summary>
        /// Einstellungen eines Vorgangs.
        /// </summary>
        protected NcEinstellungen(NiVorgang pVorgang)
            : this(pVorgang.VorgangsID.ToString())
        {
        }

        /// <summary>
        /// Einstellungen unter einem eigenen Schlüssel (z. B. dem Namen eines Berichts).
        /// </summary>
        protected NcEinstellungen(String pSchluessel)
        {
            mPraefix = String.IsNullOrEmpty(pSchluessel) ? GetType().Name : GetType().Name + "[" + pSchluessel + "]";
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Liest eine Einstellung; ist sie nicht gespeichert, wird pFallback zurückgegeben.
        /// </summary>
        protected T EigenschaftLaden<T>(T pFallback, Expression<Func<T>> pEigenschaft)
        {
            try
            {
                return EigenschaftLaden(pEigenschaft);
            }
            catch (NexAppSettingNichtGefunden)
            {
                return pFallback;
            }
        }

        /// <summary>
        /// Liest eine Einstellung; ist sie nicht gespeichert, wird NexAppSettingNichtGefunden ausgelöst.
        /// </summary>
        protected T EigenschaftLaden<T>(Expression<Func<T>> pEigenschaft)
        {
            String lSchluessel = Schluessel(pEigenschaft);
            String lWert;

            lock (mSperre)
            {
                if (!Werte.TryGetValue(lSchluessel, out lWert))
                    throw new NexAppSettingNichtGefunden(lSchluessel);
            }

            using (XmlReader lReader = XmlReader.Create(new StringReader(lWert)))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(lReader);
            }
        }

        /// <summary>
        /// Speichert eine geänderte Einstellung.
        /// </summary>
        protected void EigenschaftGeandert<T>(Expression<Func<T>> pEigenschaft, T pWert)
        {
            StringBuilder lWert = new StringBuilder();
            using (XmlWriter lWriter = XmlWriter.Create(lWert, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new DataContractSerializer(typeof(T)).WriteObject(lWriter, pWert);
            }

            lock (mSperre)
            {
                Werte[Schluessel(pEigenschaft)] = lWert.ToString();
                Directory.CreateDirectory(Path.GetDirectoryName(Datei));
                using (XmlWriter lWriter = XmlWriter.Create(Datei, new XmlWriterSettings { Indent = true }))
                {
                    new DataContractSerializer(typeof(Dictionary<String, String>)).WriteObject(lWriter, mWerte);
                }
            }
        }

        private String Schluessel<T>(Expression<Func<T>> pEigenschaft)
        {
            return mPraefix + "." + ((MemberExpression)pEigenschaft.Body).Member.Name;
        }

        /// <summary>
        /// Die gespeicherten Werte, beim ersten Zugriff aus der Datei gelesen.
        /// </summary>
        private static Dictionary<String, String> Werte
        {
            get
            {
                if (mWerte == null)
                {
                    mWerte = new Dictionary<String, String>();
                    if (File.Exists(Datei))
                    {
                        using (XmlReader lReader = XmlReader.Create(Datei))
                        {
                            mWerte = (Dictionary<String, String>)new DataContractSerializer(typeof(Dictionary<String, String>)).ReadObject(lReader);
                        }
                    }
                }
                return mWerte;
            }
        }
        #endregion
    }
}
