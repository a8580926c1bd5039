/*
 * Das E-Mail-Konto, über das NcEmail versendet: Absenderadresse und SMTP-Zugang (Server, Port,
 * Anmeldung, SSL) aus den Einstellungen. Ein Konto kann mit einer eigenen Absenderadresse
 * angelegt werden (z. B. der eines Loggingberichts); es nutzt dann denselben SMTP-Zugang.
 */
using System;
using System.Net;
using System.Net.Mail;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// E-Mail-Konto mit SMTP-Zugang.
    /// </summary>
    public class NcEmailKonto : NcEinstellungen
    {
        #region Felder
        private readonly String mAbsender;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Das Konto mit der Absenderadresse aus den Einstellungen.
        /// </summary>
        public NcEmailKonto()
        {
        }

        /// <summary>
        /// Das Konto mit einer eigenen Absenderadresse.
        /// </summary>
        public NcEmailKonto(String pAbsender)
        {
            mAbsender = pAbsender;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Absenderadresse des Programms.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Absender
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => Absender); }
            set { this.EigenschaftGeandert(() => Absender, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String SmtpServer
        {
            get { return this.EigenschaftLaden<String>("localhost", () => SmtpServer); }
            set { this.EigenschaftGeandert(() => SmtpServer, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public int SmtpPort
        {
            get { return this.EigenschaftLaden<int>(25, () => SmtpPort); }
            set { this.EigenschaftGeandert(() => SmtpPort, value); }
        }

        /// <summary>
        /// Anmeldename am SMTP-Server; leer heißt ohne Anmeldung.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Benutzer
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => Benutzer); }
            set { this.EigenschaftGeandert(() => Benutzer, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public String Passwort
        {
            get { return this.EigenschaftLaden<String>(String.Empty, () => Passwort); }
            set { this.EigenschaftGeandert(() => Passwort, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Lokal)]
        public bool Ssl
        {
            get { return this.EigenschaftLaden<bool>(false, () => Ssl); }
            set { this.EigenschaftGeandert(() => Ssl, value); }
        }

        /// <summary>
        /// Die vollständige Absenderadresse.
        /// </summary>
        public String FromName
        {
            get { return mAbsender ?? Absender; }
        }

        /// <summary>
        /// Ein SMTP-Client für den Zugang des Kontos.
        /// </summary>
        public SmtpClient SmtpClient
        {
            get
            {
                SmtpClient lClient = new SmtpClient(SmtpServer, SmtpPort) { EnableSsl = Ssl };
                if (!String.IsNullOrEmpty(Benutzer))
                    lClient.Credentials = new NetworkCredential(Benutzer, Passwort);
                return lClient;
            }
        }
        #endregion
    }
}
