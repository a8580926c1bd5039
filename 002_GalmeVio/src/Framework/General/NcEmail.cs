/*
 * Builds and sends one e-mail through the account passed to the constructor: callers fill the
 * recipient lists, subject, body and attachment paths, then call Senden. Senden checks the
 * account's sender, the recipient list and the subject. It then copies every list into a
 * MailMessage and hands that to the account's SmtpClient. Attachments go out one by one or, when
 * AnlagenPacken is true, packed into a single zip file in the temp directory. Any failure,
 * including the checks, reaches the caller as a NexWarnException whose text starts with a
 * translated message.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

#endregion Using-Direktiven

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Repräsentiert eine E-Mail, die über einen <see cref="GalmeVio.Framework.General.NcEmailKonto"/>
    /// versendet werden kann.
    /// </summary>
    public class NcEmail : Common.Interface.NiEmail
    {
        #region Member-Variablen

        /// <summary>
        /// Addresses for the To field. Senden refuses to send while this list is empty, and a null
        /// list set through the property also ends in the wrapped warning exception.
        /// </summary>
        private List<string> mEmpfaenger = new List<string>();

        /// <summary>
        /// Optional CC and BCC addresses. Each entry must parse as a MailAddress, or the whole send
        /// fails.
        /// </summary>
        private List<string> mEmpfaengerCC = new List<string>();

        private List<string> mEmpfaengerBCC = new List<string>();

        /// <summary>
        /// Paths of the files to attach. Each must exist and be readable when Senden runs.
        /// </summary>
        private List<string> mAnlagen = new List<string>();

        private string mBetreff = string.Empty;

        private string mText = string.Empty;

        /// <summary>
        /// False attaches each file separately; true packs all of them into one zip attachment.
        /// </summary>
        private bool mAnlagenPacken = false;

        /// <summary>
        /// Supplies the sender address and the SmtpClient used for sending; only the constructor
        /// sets it.
        /// </summary>
        private NcEmailKonto mEmailKonto;

        #endregion Member-Variablen

        #region Properties

        public List<string> Empfaenger
        {
            get
            {
                return mEmpfaenger;
            }
            set
            {
                mEmpfaenger = value;
            }
        }
        
        public List<string> EmpfaengerCC
        {
            get
            {
                return mEmpfaengerCC;
            }
            set
            {
                mEmpfaengerCC = value;
            }
        }

        public List<string> EmpfaengerBCC
        {
            get
            {
                return mEmpfaengerBCC;
            }
            set
            {
                mEmpfaengerBCC = value;
            }
        }
        
        public string Betreff
        {
            get
            {
                return mBetreff;
            }
            set
            {
                mBetreff = value;
            }
        }
        
        public string Text
        {
            get
            {
                return mText;
            }
            set
            {
                mText = value;
            }
        }
        
        public List<string> Anlagen
        {
            get
            {
                return mAnlagen;
            }
            set
            {
                mAnlagen = value;
            }
        }
        
        public bool AnlagenPacken
        {
            get
            {
                return mAnlagenPacken;
            }
            set
            {
                mAnlagenPacken = value;
            }
        }        

        #endregion Properties

        #region Konstruktoren und Destruktoren

        public NcEmail(NcEmailKonto pEmailKonto)
        {
            mEmailKonto = pEmailKonto;
        }

        #endregion Konstruktoren und Destruktoren

        #region Funktionen

        /// <summary>
        /// Verschickt die E-Mail über den <see cref="GalmeVio.Framework.General.NcEmailKonto"/>.
        /// </summary>
        public void Senden()
        {
            // The zip always has the same name in the temp directory, so each packed send
            // overwrites the file left by the previous one.
            string zipPath = Path.Combine(NcEnvironment.TempVerzeichnis, "Anhang.zip");

            // The attachments are disposed after every send, which releases their files (e.g. the zip).
            MailMessage mail = new MailMessage();
            try
            {
                string bezeichnung = string.Empty;

                // Checks run in this order: sender, recipients, subject. The first failure throws
                // and nothing is sent; the catch below rewraps it, so callers never see the
                // NexException itself.
                if (string.IsNullOrEmpty(mEmailKonto.FromName))
                {
                    bezeichnung = Texte.ID_98;
                    throw new Exceptions.NexException(bezeichnung);
                }

                if (mEmpfaenger.Count == 0)
                {
                    bezeichnung = Texte.ID_99;
                    throw new Exceptions.NexException(bezeichnung);
                }

                if (string.IsNullOrEmpty(mBetreff))
                {
                    bezeichnung = Texte.ID_100;
                    throw new Exceptions.NexException(bezeichnung);
                }

                // FromName is used as the full sender address. A value that is not a valid address
                // makes the MailAddress constructor throw.
                MailAddress fromMA = new MailAddress(mEmailKonto.FromName);

                mail.From = fromMA;

                if (mEmpfaenger.Count > 0)
                {
                    foreach (string empfaenger in mEmpfaenger)
                    {
                        MailAddress toMA = new MailAddress(empfaenger);
                        mail.To.Add(toMA);
                    }
                }

                if (mEmpfaengerCC.Count > 0)
                {
                    foreach (string empfaengerCC in mEmpfaengerCC)
                    {
                        MailAddress ccMa = new MailAddress(empfaengerCC);
                        mail.CC.Add(ccMa);
                    }
                }

                if (mEmpfaengerBCC.Count > 0)
                {
                    foreach (string empfaengerBCC in mEmpfaengerBCC)
                    {
                        MailAddress bccMa = new MailAddress(empfaengerBCC);
                        mail.Bcc.Add(bccMa);
                    }
                }

                mail.Subject = mBetreff;
                mail.Body = mText;

                if (mAnlagen.Count > 0)
                {
                    if (mAnlagenPacken == false)
                    {
                        foreach (string anhang in mAnlagen)
                        {
                            Attachment data = new Attachment(anhang);
                            mail.Attachments.Add(data);
                        }
                    }
                    else
                    {
                        FileStream fs = File.Create(zipPath);

                        using (ZipOutputStream s = new ZipOutputStream(fs))
                        {
                            // compression level goes from 0 - 9, with 9 being the highest
                            s.SetLevel(9);

                            byte[] buffer = new byte[4096];
                            foreach (string anhang in mAnlagen)
                            {
                                // Only the file name is stored, so the entry sits at the archive
                                // root with no folder path, e.g. C:\Daten\rechnung.pdf becomes
                                // rechnung.pdf.
                                ZipEntry entry = new ZipEntry(Path.GetFileName(anhang));

                                entry.DateTime = DateTime.Now;

                                s.PutNextEntry(entry);

                                // The file is copied into the temp directory under a name of its
                                // own, so an attachment already lying there is neither copied onto
                                // itself nor deleted, and read from the copy. The finally block
                                // deletes the copy even when copying or reading fails.
                                string anhangKopie = Path.Combine(NcEnvironment.TempVerzeichnis, Guid.NewGuid().ToString("N") + "-" + new FileInfo(anhang).Name);
                                try
                                {
                                    File.Copy(anhang, anhangKopie, true);

                                    using (FileStream fileStream = File.OpenRead(anhangKopie))
                                    {
                                        int sourceBytes;
                                        // Reads in 4096-byte blocks until Read returns 0. A
                                        // 10000-byte file is read as 4096, 4096 and 1808 bytes,
                                        // then one empty read whose zero-byte write ends the loop.
                                        do
                                        {
                                            sourceBytes = fileStream.Read(buffer, 0, buffer.Length);
                                            s.Write(buffer, 0, sourceBytes);
                                        }
                                        while (sourceBytes > 0);
                                    }
                                }
                                finally
                                {
                                    if (File.Exists(anhangKopie) == true)
                                    {
                                        File.Delete(anhangKopie);
                                    }
                                }
                            }

                            // Finish writes the archive's closing directory, so the zip is
                            // complete before the Attachment opens it by path.
                            s.Finish();
                            s.Close();

                            Attachment data = new Attachment(zipPath);
                            mail.Attachments.Add(data);
                        }

                        fs.Close();
                    }
                }

                mEmailKonto.SmtpClient.Send(mail);
            }
            catch (Exception e)
            {
                // Every exception, from the checks, address parsing, file access, zipping or
                // sending, becomes a NexWarnException. Its text is a translated prefix plus the
                // original message, and the original is kept as the inner exception.
                string fehlerText = string.Format("{0}: {1}", GalmeVio.Framework.Uebersetzungen.Texte.ID_101, e.Message);

                throw new NexWarnException(fehlerText, e);
            }
            finally
            {
                mail.Attachments.Dispose();
            }
        }

        #endregion Funktionen
    }
}
