/*
 * Ein kleiner SMTP-Server für die Tests auf 127.0.0.1 (freier Port): nimmt jede E-Mail an und
 * hält ihren Text (Kopf und Inhalt) bereit. Er trägt sich als SMTP-Zugang von NcEmailKonto in die
 * Einstellungen ein.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GalmeVio.Framework.General;

namespace GalmeVio.Tests
{
    internal sealed class NcTestSmtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which is read back from LocalEndpoint once
        /// the listener has started.
        /// </summary>
        private readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Finished mails pass from the accept thread to the test thread, and TryTake blocks until
        /// one arrives.
        /// </summary>
        private readonly BlockingCollection<String> mMails = new BlockingCollection<String>();

        internal NcTestSmtpServer()
        {
            mListener.Start();
            // The background flag keeps the accept thread from holding the process open.
            new Thread(Annehmen) { IsBackground = true }.Start();
            new NcEmailKonto { SmtpServer = "127.0.0.1", SmtpPort = ((IPEndPoint)mListener.LocalEndpoint).Port, Absender = "programm@test.example" };
        }

        /// <summary>
        /// Die nächste empfangene E-Mail, oder null, wenn innerhalb der Wartezeit keine kommt.
        /// </summary>
        internal String NaechsteMail(int pWartezeit = 10000)
        {
            String lMail;
            // The wait is in milliseconds. Tests pass 1000 to check that no mail comes without
            // waiting the full ten seconds.
            return mMails.TryTake(out lMail, pWartezeit) ? lMail : null;
        }

        private void Annehmen()
        {
            try
            {
                while (true)
                {
                    // Clients are served one after another on this single thread.
                    using (TcpClient lClient = mListener.AcceptTcpClient())
                    using (StreamReader lLeser = new StreamReader(lClient.GetStream()))
                    using (StreamWriter lSchreiber = new StreamWriter(lClient.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        lSchreiber.WriteLine("220 test");
                        StringBuilder lMail = null;
                        // A session ends at QUIT or when the client closes the stream.
                        for (String lZeile = lLeser.ReadLine(); lZeile != null && !lZeile.StartsWith("QUIT"); lZeile = lLeser.ReadLine())
                        {
                            if (lMail == null)
                            {
                                if (lZeile.StartsWith("DATA"))
                                    lMail = new StringBuilder();
                                // Every command gets "250 ok" except DATA, which gets "354 weiter"
                                // because lMail is set by then.
                                lSchreiber.WriteLine(lMail == null ? "250 ok" : "354 weiter");
                            }
                            else if (lZeile == ".")
                            {
                                // Everything between DATA and the lone dot is stored, header lines
                                // included, which is why the tests find "To:" and "Subject:" in
                                // the text.
                                mMails.Add(lMail.ToString());
                                lMail = null;
                                lSchreiber.WriteLine("250 ok");
                            }
                            else
                                lMail.AppendLine(lZeile);
                        }
                        lSchreiber.WriteLine("221 bye");
                    }
                }
            }
            catch (Exception)
            {
                // Der Server wurde beendet.
            }
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, which ends the accept
            // thread through the catch.
            mListener.Stop();
        }
    }
}
