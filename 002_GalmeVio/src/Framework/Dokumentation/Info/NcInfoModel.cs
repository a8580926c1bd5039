/*
 * Das Model des Info-Fensters. SystemInfoAbrufen sammelt Firma, Name, Vorname,
 * Registrierungsschlüssel und Lizenzserver aus den Einstellungen sowie Betriebssystem,
 * installierte .NET-Versionen und Installationsverzeichnis vom System und meldet sie mit den
 * Modulinformationen über mNeueInfoDatenVorhandenEvent. LogEmailversenden sendet die
 * Fehlerbeschreibung mit diesen Daten und der Logdatei (gepackt) an die Support-Adresse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeVio.Framework.General;
using Microsoft.Win32;

namespace GalmeVio.Framework.Dokumentation.Info
{
    /// <summary>
    /// Model des Info-Fensters.
    /// </summary>
    public class NcInfoModel
    {
        #region Ereignisse
        internal delegate void NdNeueInfoDatenVorhanden(Dictionary<String, String> pInfoDaten, Dictionary<String, Dictionary<String, String>> pModulInfos);
        internal event NdNeueInfoDatenVorhanden mNeueInfoDatenVorhandenEvent;
        #endregion

        #region Felder
        private readonly Dictionary<String, Dictionary<String, String>> mModulInfos = new Dictionary<String, Dictionary<String, String>>();
        private readonly String mBetreff;
        #endregion

        #region Konstruktoren
        public NcInfoModel()
            : this("Logdaten")
        {
        }

        /// <summary>
        /// Model mit eigenem Betreff der Logdaten-E-Mail.
        /// </summary>
        protected NcInfoModel(String pBetreff)
        {
            mBetreff = pBetreff;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Sammelt die System-Informationen und meldet sie.
        /// </summary>
        public void SystemInfoAbrufen()
        {
            if (mNeueInfoDatenVorhandenEvent != null)
                mNeueInfoDatenVorhandenEvent(InfoDaten(), mModulInfos);
        }

        /// <summary>
        /// Nimmt die Informationen eines Moduls auf.
        /// </summary>
        public void ModulInfoHinzufuegen(String pModulName, Dictionary<String, String> pInfos)
        {
            mModulInfos[pModulName] = pInfos;
        }

        /// <summary>
        /// Sendet die Fehlerbeschreibung mit den System-Informationen und der Logdatei an den Support.
        /// </summary>
        public void LogEmailversenden(String pFehlerBeschreibung)
        {
            Dictionary<String, String> lInfoDaten = InfoDaten();
            NcEmail lEmail = new NcEmail(new NcEmailKonto());
            lEmail.Empfaenger.Add(new NcPropInfo().SupportEmailAdresse);
            lEmail.Betreff = String.Format("{0}: {1} ({2} {3})", mBetreff, lInfoDaten["Firma"], lInfoDaten["Vorname"], lInfoDaten["Name"]);
            lEmail.Text = pFehlerBeschreibung + "\r\n\r\n" + String.Join("\r\n", lInfoDaten.Select(p => p.Key + ": " + p.Value));
            lEmail.Anlagen.Add(LogdateiKopieren());
            lEmail.AnlagenPacken = true;
            lEmail.Senden();
        }

        private static Dictionary<String, String> InfoDaten()
        {
            NcPropInfo lInfo = new NcPropInfo();
            String lNetVersionen = Environment.Version.ToString();
            using (RegistryKey lNdp = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
            {
                if (lNdp != null)
                    lNetVersionen = String.Join(", ", lNdp.GetSubKeyNames().Where(n => n.StartsWith("v")));
            }

            return new Dictionary<String, String>
            {
                { "Firma", lInfo.Firma },
                { "Name", lInfo.Name },
                { "Vorname", lInfo.Vorname },
                { "Registrierungsschluessel", lInfo.Registrierungsschluessel },
                { "SystemOS", Environment.OSVersion.ToString() },
                { "Lizenzserver", lInfo.Lizenzserver },
                { "SystemNetFrameworkVersionen", lNetVersionen },
                { "InstallationsVerzeichnis", AppDomain.CurrentDomain.BaseDirectory },
            };
        }

        /// <summary>
        /// Kopiert die Logdatei, die der Logger offen hält, in einen eigenen temporären Ordner.
        /// </summary>
        private static String LogdateiKopieren()
        {
            String lKopie = Path.Combine(Directory.CreateDirectory(Path.Combine(NcEnvironment.TempVerzeichnis, "Log")).FullName, "Logdatei.txt");
            using (FileStream lQuelle = new FileStream(Path.Combine(NcEnvironment.LogVerzeichnis, "Logdatei.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream lZiel = File.Create(lKopie))
            {
                lQuelle.CopyTo(lZiel);
            }
            return lKopie;
        }
        #endregion
    }
}
