/*
 * Opens online help pages for controls and builds short embedded help texts from an XML catalogue
 * on the same help server. F1 requests arrive through HilfeEventHandler, which walks up from the
 * sender to the nearest control with a help ID and opens that control's page in the browser.
 * EmbeddedHilfeAbrufen loads the catalogue once into mEmbeddedHilfeTexte and expands references
 * between entries with AlleHilfeIDsErmitteln. It then joins the texts as plain text or as RTF.
 * GetBild downloads an image by name from the help server and caches it in mEmbeddedHilfeBilder.
 * Both caches live as long as the instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using System;
using PostSharp.Laos;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    public class NcHilfe: NiHilfe
    {
        /// <summary>
        /// Returns the same delegate instance on every call, so a control can detach it with -=
        /// after attaching it.
        /// </summary>
        public HelpEventHandler HilfeEventHandler
        {
            get
            {
                return mHilfeEventHandler;
            }
        }

        /// <summary>
        /// Keys are the lowercased entry names from the catalogue. The dictionary is filled by
        /// EmbeddedHilfeXMLAbrufen.
        /// </summary>
        private Dictionary<string, NcHilfeText> mEmbeddedHilfeTexte = new Dictionary<string, NcHilfeText>();
        private HelpEventHandler mHilfeEventHandler;
        private Dictionary<string, Image> mEmbeddedHilfeBilder = new Dictionary<string, Image>();
        /// <summary>
        /// Base address for the help pages, the XML catalogue and the images.
        /// Vorgabe der Einstellung HilfeURL (NcPropEinstellungen).
        /// </summary>
        internal const string mHILFE_URL = "http://hilfe.vendor.example";
        
        public NcHilfe()
        {
            // The delegate is created once so that HilfeEventHandler always hands out the same
            // instance.
            mHilfeEventHandler = new HelpEventHandler(HilfeEventHandlerMethode);
        }

        /// <summary>
        /// Delegiert die F1-Anfragen eines Steuerelements an die Hilfe, auch wenn es erneut
        /// erzeugt wird (beim erneuten Zeigen eines Fensters) nur einmal.
        /// </summary>
        internal static void HilfeAnmelden(Control pControl)
        {
            pControl.HelpRequested -= NcEnvironment.Hilfe.HilfeEventHandler;
            pControl.HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        public void HilfeEventHandlerMethode(object pSender, HelpEventArgs pHelpEventArgs)
        {
            if (pSender == null || pHelpEventArgs == null)
            {
                return;
            }
            NiHelpControl lNiHelpControl = null;
            Control lSenderViaParent = pSender as Control;
            // Climbs the Parent chain, so a control without its own help ID, such as a text box
            // inside a group box, falls back to the nearest ancestor that has one. If the top is
            // reached without a match, no page opens.
            while (true)
            {
                if (lSenderViaParent == null)
                {
                    return;
                }
                if (lSenderViaParent is NiHelpControl)
                {
                    lNiHelpControl = lSenderViaParent as NiHelpControl;
                }
                else
                {
                    lNiHelpControl = null;
                }
                if (lNiHelpControl != null && !string.IsNullOrEmpty(lNiHelpControl.HelpID))
                {
                    HilfeAufrufen(lNiHelpControl.HelpID);
                    break;
                }
                lSenderViaParent = lSenderViaParent.Parent;
            }
        }

        public void HilfeAufrufen(string pHelpID)
        {
            string lURLString = string.Empty;
            if (!string.IsNullOrEmpty(pHelpID))
            {
                //hilfenIDs werden am Server als kleingeschrieben abgelegt
                lURLString = pHelpID.ToLower();
            }
            else
            {
                // A missing ID opens the index page.
                lURLString = "index";
            }

            // For example, the ID "T_1437" becomes "t_1437.html" under the base address.
            lURLString = string.Format("{0}/{1}.html", NcEnvironment.ProgrammEinstellungen.HilfeURL, lURLString);
            URLAufrufen(lURLString);
        }

        /// <summary>
        /// Öffnet eine Webadresse im Browser des Systems.
        /// </summary>
        internal static void URLAufrufen(string pURL)
        {
            // Unter Unix (Mono) übergibt xdg-open die Adresse an den Browser des Systems.
            var lGoToURL = Environment.OSVersion.Platform == PlatformID.Unix ? new System.Diagnostics.ProcessStartInfo("xdg-open", pURL) : new System.Diagnostics.ProcessStartInfo(pURL);
            // Starting a process with a URL makes the shell open it in the default browser.
            System.Diagnostics.Process.Start(lGoToURL);
        }

        /// <summary>
        /// Methode zum Abrufen der Hilfe aus den Embedded Helpe IDs
        /// </summary>
        public string EmbeddedHilfeAbrufen(string[] pEmbeddedHilfeIDs, NeEmbeddedHilfeAusgabeFormate pEmbeddedHilfeAusgabeFormat)
        {
            // The catalogue is downloaded on first use. If the download left no entries, this
            // check is true again and the next call downloads it again.
            if (mEmbeddedHilfeTexte.Count <= 0)
            {
                EmbeddedHilfeXMLAbrufen();
            }
            string lHilfeText = string.Empty;
            // Drops requested IDs that have no entry and expands references, so the loops below
            // see each ID only once.
            List<string> lEmbeddedHilfeIDsGesamt = AlleHilfeIDsErmitteln(pEmbeddedHilfeIDs);
            switch (pEmbeddedHilfeAusgabeFormat)
            {
                case NeEmbeddedHilfeAusgabeFormate.Normal:                    
                    foreach (string lEmbeddedHilfeID in lEmbeddedHilfeIDsGesamt)
                    {
                        if (!string.IsNullOrEmpty(lEmbeddedHilfeID))
                        {
                            // A single expanded ID without an entry makes the whole result empty
                            // rather than returning a partial text.
                            if (!mEmbeddedHilfeTexte.ContainsKey(lEmbeddedHilfeID.ToLower())) return string.Empty;                            
                            // Entries are separated by a newline; the first entry gets none.
                            if (!string.IsNullOrEmpty(lHilfeText)) lHilfeText = string.Format("{0}{1}", lHilfeText, Environment.NewLine);
                            lHilfeText = string.Format("{0}{1}", lHilfeText, mEmbeddedHilfeTexte[lEmbeddedHilfeID.ToLower()].GetHilfeText());
                        }
                    }
                    // Only leading spaces are trimmed; leading line breaks stay.
                    lHilfeText = lHilfeText.TrimStart(' ');                    
                    return lHilfeText;

                case NeEmbeddedHilfeAusgabeFormate.RTF:
                    // The rich text box serves only to build the RTF and is never displayed.
                    NcExtendedRichTextBox lHilfeRichTextBox = new NcExtendedRichTextBox();                    
                    foreach (string lEmbeddedHilfeID in lEmbeddedHilfeIDsGesamt)
                    {
                        if (!string.IsNullOrEmpty(lEmbeddedHilfeID))
                        {
                            if (!mEmbeddedHilfeTexte.ContainsKey(lEmbeddedHilfeID.ToLower())) { lHilfeRichTextBox.Dispose(); return string.Empty; }
                            if (!string.IsNullOrEmpty(lHilfeRichTextBox.Text)) lHilfeRichTextBox.InsertTextAsRtf(Environment.NewLine);
                            lHilfeRichTextBox.InsertRtf(mEmbeddedHilfeTexte[lEmbeddedHilfeID.ToLower()].GetHilfeRTF());                            
                        }
                    }                    
                    // Appends two line breaks and the fixed text Texte.ID_1 after all entries.
                    lHilfeRichTextBox.InsertTextAsRtf(string.Format("{0}{0}{1}", Environment.NewLine, Texte.ID_1));                    
                    lHilfeRichTextBox.SelectAll();
                    // Selecting everything first applies the Control background colour to the
                    // whole text, appended part included.
                    lHilfeRichTextBox.SelectionBackColor = SystemColors.Control;
                    string lRtf = lHilfeRichTextBox.Rtf;
                    lHilfeRichTextBox.Dispose();
                    return lRtf;
                
                default:
                    // Any other output format yields an empty string.
                    return string.Empty;
            }
        }

        private List<string> AlleHilfeIDsErmitteln(string[] pEmbeddedHilfeIDs)
        {
            var lEmbeddedHilfeIDsGesamt = new List<string>();
            string lHilfeidLower;
            // For example, a requested "a" whose entry has a Text block and a HilfeText block with
            // value "b" yields ["a", "b"]: the Text block adds the requested ID and the reference
            // adds "b". Duplicates are skipped and order follows first appearance. References are
            // followed one level deep, and an entry without blocks contributes nothing.
            foreach (string lEmbeddedHilfeID in pEmbeddedHilfeIDs)
            {                
                lHilfeidLower = (lEmbeddedHilfeID ?? string.Empty).ToLower();
                if (!string.IsNullOrEmpty(lEmbeddedHilfeID) && mEmbeddedHilfeTexte.ContainsKey(lHilfeidLower))
                {
                    foreach (NcHilfeTextBaustein lHilfeTextBaustein in mEmbeddedHilfeTexte[lHilfeidLower].TextBausteine)
                    {
                        // Wenn HilfeTextBaustein vom Typ "HilfeText" ist die zurückgelieferte ID uebernehmen und nicht die aus der HilfeXML
                        if (lHilfeTextBaustein.TextBausteinTyp == NeHilfeTextBausteinTypen.HilfeText && !lEmbeddedHilfeIDsGesamt.Contains(lHilfeTextBaustein.Wert.ToString()))
                        {
                            lEmbeddedHilfeIDsGesamt.Add(lHilfeTextBaustein.Wert.ToString());
                        }
                        else if (lHilfeTextBaustein.TextBausteinTyp != NeHilfeTextBausteinTypen.HilfeText && !lEmbeddedHilfeIDsGesamt.Contains(lEmbeddedHilfeID))
                        {
                            lEmbeddedHilfeIDsGesamt.Add(lEmbeddedHilfeID);
                        }
                    }
                }
            }

            return lEmbeddedHilfeIDsGesamt;
        }

        /// <summary>
        /// Methode zum laden der EmbeddedHilfeXML
        /// </summary>
        public void EmbeddedHilfeXMLAbrufen()
        {
            try
            {
                WebClient lClient = new WebClient();
                // Uses the configured HTTP proxy only when proxy use is switched on; otherwise
                // WebClient keeps its default.
                if (NcEnvironment.Proxy.HTTPProxyVerwenden)
                {
                    lClient.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
                }
                string lHilfeURL = NcFile.URLCombine(NcEnvironment.ProgrammEinstellungen.HilfeURL, "EmbeddedHilfe.xml?");
                Byte[] lByteResult = lClient.DownloadData(lHilfeURL);

                // Encoding.UTF8.GetString keeps a leading byte order mark as the character U+FEFF.
                // The next line removes it together with the declaration so LoadXml can parse the
                // remaining text.
                string lXMLString = Encoding.UTF8.GetString(lByteResult);
                lXMLString = lXMLString.Replace("\uFEFF<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");

                XmlDocument lXMLDocument = new XmlDocument();
                // With no resolver, DTDs and external entities referenced by the catalogue are not
                // fetched.
                lXMLDocument.XmlResolver = null;
                lXMLDocument.LoadXml(lXMLString);

                // Only the entries directly below the root; a HilfeText inside an entry is a
                // reference block and is read below as one of that entry's blocks.
                XmlNodeList lXMLNodeListHilfeTexte = lXMLDocument.DocumentElement.SelectNodes("HilfeText");
                // A catalogue without HilfeText elements leaves the dictionary empty.
                if (lXMLNodeListHilfeTexte == null || lXMLNodeListHilfeTexte.Count <= 0) return;
                foreach (XmlNode lHilfeTextNode in lXMLNodeListHilfeTexte)
                {
                    // Names are lowercased so lookups that use ToLower match regardless of case in
                    // the XML. A repeated name makes Add throw, and the catch below wraps that
                    // exception.
                    var lNcFormHilfeText = new NcHilfeText(lHilfeTextNode.Attributes["Name"].Value.ToLower(), this);
                    mEmbeddedHilfeTexte.Add(lNcFormHilfeText.Name, lNcFormHilfeText);
                    if (lHilfeTextNode.ChildNodes != null && lHilfeTextNode.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode lTextBausteinNode in lHilfeTextNode.ChildNodes)
                        {
                            NcHilfeTextBaustein lNcHilfeTextBaustein = null;
                            //Der ChilNode kann von verschiedenen Typen sein
                            switch (lTextBausteinNode.Name)
                            {
                                case "Text":
                                    lNcHilfeTextBaustein = new NcHilfeTextBaustein(NeHilfeTextBausteinTypen.Text, lTextBausteinNode.InnerText);
                                    break;
                                case "Bild":
                                    lNcHilfeTextBaustein = new NcHilfeTextBaustein(NeHilfeTextBausteinTypen.Bild, lTextBausteinNode.InnerText);
                                    break;
                                case "HilfeText":
                                    lNcHilfeTextBaustein = new NcHilfeTextBaustein(NeHilfeTextBausteinTypen.HilfeText, lTextBausteinNode.InnerText);
                                    break;
                            }
                            if (lNcHilfeTextBaustein != null)
                                lNcFormHilfeText.TextBausteine.Add(lNcHilfeTextBaustein);
                        }
                    
                    }                    
                }                
            }
            catch (Exception ex)
            {
                // Any failure from download through parsing surfaces as a NexException built from
                // the original exception, Texte.ID_2 and the original message.
                throw new NexException(ex, Texte.ID_2, ex.Message);
            }
        }

        /// <summary>
        /// Methode zum Abrufen eines Bildes mit dem übergebenen Namen
        /// </summary>
        internal Image GetBild(string pName)
        {
            // Returns a cached non-null image as it is, so every caller asking for the same name
            // shares one Bitmap instance.
            if (mEmbeddedHilfeBilder.ContainsKey(pName) && mEmbeddedHilfeBilder[pName] != null)
            {                
                return mEmbeddedHilfeBilder[pName];
            }
            else
            {
                WebClient lClient = new WebClient();
                // HTTP Proxy Server benutzen...
                if (NcEnvironment.Proxy.HTTPProxyVerwenden)
                {
                    lClient.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
                }

                // pName is treated as a path relative to the help server's base address.
                string lBildURL = NcFile.URLCombine(NcEnvironment.ProgrammEinstellungen.HilfeURL, pName);
                System.IO.Stream lBildStream = lClient.OpenRead(lBildURL);
                Bitmap lBild;
                try
                {
                    // The copy no longer needs the stream.
                    using (Bitmap lGeladen = new Bitmap(lBildStream)) lBild = new Bitmap(lGeladen);
                }
                finally
                {
                    // Closed even when the data is no image.
                    lBildStream.Close();
                    lClient.Dispose();
                }
                
                // Caches the download so later requests for the same name skip the network.
                mEmbeddedHilfeBilder.Add(pName, lBild);
                return lBild;
            }
        }
    }
}
