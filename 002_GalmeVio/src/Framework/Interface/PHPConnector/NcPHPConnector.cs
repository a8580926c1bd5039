/*
 * Builds one XML request document from a list of queued requests (MySQL queries or commands, file
 * operations, PHP variable reads), posts it over HTTP to a server-side PHP script and hands each
 * returned result node to the request with the matching ID. Callers create requests through the
 * factory methods, add them to AnfragenListe and call AnfragenAusfuehren. The single-statement SQL
 * helpers do the same internally, using SQLAnweisung and the values collected by
 * ParameterHinzufuegen, and clear the queue and the parameters afterwards. The transport step
 * takes credentials, timeout, proxy, an optional delay, redirect handling and optional GZip
 * decoding from the model. Two events expose the raw request and result XML before the results are
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Xml;

using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Uebersetzungen;


namespace GalmeVio.Framework.Interface.PHPConnector
{
	#region Klasse

	/// <summary>
	/// Implements both the batch interface and the SQL provider interface, so the SQL helper
	/// methods share the same request list and HTTP transport as batched calls.
	/// </summary>
	internal class NcPHPConnector : NiPHPConnector, NiSQLAnbieter
	{
		#region Felder

		#region statisch

		/// <summary>
		/// ID Zähler für die Aufträge
		/// </summary>
		private static int mIDZaehler = 0;

		/// <summary>
		/// Lock für die HTTP-Kommunikation
		/// </summary>
		private static object mHTTPLock = "";

		#endregion

		/// <summary>
		/// Die Datenhaltung dieses PHPConnectors
		/// </summary>
		private NcPHPConnectorModel mModel;

		/// <summary>
		/// Alle Anfragen
		/// </summary>
		private IList<NiAnfrage> mAnfragenListe = new List<NiAnfrage>();

		/// <summary>
		/// Alle Parameter einer SQLAbfrage
		/// </summary>
		private List<object> mParameter = new List<object>();

		/// <summary>
		/// Kommunikationsinhalte Komprimieren
		/// </summary>
		private bool mKompression;

		/// <summary>
		/// Gibt an, ob die verbindung eine Transaktion ist
		/// </summary>
		private bool mTransaktion;

		/// <summary>
		/// Automatische Weiterleitung erlauben
		/// </summary>
		private bool mAllowAutoRedirect = true;

		#endregion


		#region Eigenschaften

		/// <summary>
		/// SQL text used by SQLAbfrageAusfuehren and SQLBefehlAusfuehren; it is not reset after
		/// execution, so a later call reuses it unless it is set again.
		/// </summary>
		public string SQLAnweisung { get; set; }

		/// <summary>
		/// Returns the live list rather than a copy; the SQL helpers clear it before and after
		/// their single request, so anything queued here before calling them is discarded.
		/// </summary>
		public IList<NiAnfrage> AnfragenListe { get { return mAnfragenListe; } }

		/// <summary>
		/// Sent to the server as the Kompression flag and also decides whether the response is read
		/// through GZip decompression, so it has to match what the server actually returns.
		/// </summary>
		public bool Kompression
		{
			get { return mKompression; }
			set { mKompression = value; }
		}

		public bool AllowAutoRedirect
		{
			get { return mAllowAutoRedirect; }
			set { mAllowAutoRedirect = value; }
		}

		/// <summary>
		/// Only written into the request XML as the Transaktion flag, "1" or "0".
		/// </summary>
		public bool Transaktion
		{
			get { return mTransaktion; }
			set { mTransaktion = value; }
		}

		#endregion


		#region Ereignisse
		/// <summary>
		/// Wird angesprungen, wenn neue Anfragen zum versenden bereit sind
		/// </summary>
		public delegate void NdNeueAnfragenXMLVerfuegbar(string pAnfragenXml);
		/// <summary>
		/// Raised with the formatted request XML just before it is posted, so subscribers see
		/// exactly what goes to the server.
		/// </summary>
		public event NdNeueAnfragenXMLVerfuegbar NeueAnfragenXMLVerfuegbarEvent;

		/// <summary>
		/// wird angesprungen, wenn neue Ergebnisse vorliegen
		/// </summary>
		/// <param name="pErgebnisXml"></param>
		public delegate void NdNeueErgebnisXMLVerfuegbar(string pErgebnisXml);
		/// <summary>
		/// Raised with the response text, formatted when it parses as XML and unchanged otherwise,
		/// before any result is matched to a request.
		/// </summary>
		public event NdNeueErgebnisXMLVerfuegbar NeueErgebnisXMLVerfuegbarEvent;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Erstellt einen neuen PHPConnector
		/// </summary>
		/// <param name="pModel"></param>
		public NcPHPConnector(NcPHPConnectorModel pModel)
		{
			mModel = pModel;
			// Compression defaults to whether the model reports GZip as installed; callers may
			// change it afterwards through Kompression.
			mKompression = mModel.GZipInstalliert;
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Führt alle Anfragen in der Liste aus
		/// </summary>
		public void AnfragenAusfuehren()
		{
			// ##### Abbrechen, wenn keine Anfragen vorhanden ist #####

			if (mAnfragenListe.Count <= 0) return;

			// ##### XML - Dokument bauen #####

			XmlDocument xmlDoc = new XmlDocument();
			// The declared UTF-8 matches the encoding PHPConnectorAufrufen uses to turn this
			// document into request bytes.
			XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
			xmlDoc.AppendChild(xmlDeclaration);

			// Wurzelknoten hinzufügen
			XmlNode xRoot = xmlDoc.CreateElement("PHPConnector");
			xmlDoc.AppendChild(xRoot);

			// Einstellungen einbringen
			string tmpTransaktion = "0";
			if (Transaktion) tmpTransaktion = "1";
			// Settings are written as CDATA child nodes of the root, ahead of the request list.
			NcXMLHelper.CDATAXmlNodeErzeugen("Transaktion", tmpTransaktion, xmlDoc, xRoot);

			string tmpKompression = "0";
			if (Kompression) tmpKompression = "1";
			NcXMLHelper.CDATAXmlNodeErzeugen("Kompression", tmpKompression, xmlDoc, xRoot);

			// Anfragenliste bauen
			XmlNode anfragenKnoten = xmlDoc.CreateElement("AnfragenListe");
			xRoot.AppendChild(anfragenKnoten);

			// Every queued request must be an NcAnfrage, because the cast fails for any other
			// NiAnfrage implementation; each request writes its own node, including the ID used
			// later to match its result.
			foreach (var anfrage in AnfragenListe) anfragenKnoten.AppendChild(((NcAnfrage)anfrage).GetAnfrageXML(xmlDoc));

			// ##### Das Anfragen-XML formatiert zurückgeben #####
			string xmlDokument = NcXMLHelper.XMLDokumentFormatieren(xmlDoc);

			// Event ansprechen
			if (NeueAnfragenXMLVerfuegbarEvent != null) NeueAnfragenXMLVerfuegbarEvent(xmlDokument);

			// Blocks until the whole response is read; network and HTTP errors propagate from
			// here, and in that case no results are read.
			string ergebnisXml = this.PHPConnectorAufrufen(xmlDokument, Kompression, AllowAutoRedirect);

			// Das Ergebnis - Xml Formatieren um Fehler
			// zu finden.
			string tmpErgebnisXml = ergebnisXml;
			// Formatting here only serves the event; a parse failure is swallowed and the raw text
			// is passed on, while ErgebnisEinlesen still receives the unformatted original and
			// rejects bad XML itself.
			try
			{
				tmpErgebnisXml = NcXMLHelper.XMLDokumentFormatieren(ergebnisXml);
			}
			catch { }

			// Event ansprechen
			if (NeueErgebnisXMLVerfuegbarEvent != null) NeueErgebnisXMLVerfuegbarEvent(tmpErgebnisXml);

			// ##### Ergebnisse einlesen #####

			this.ErgebnisEinlesen(ergebnisXml);
		}

		/// <summary>
		/// Informiert den PHP-Server der eine neue Anfrage gestartet hat
		/// </summary>
		/// <param name="pXMLDokument">Das Anfragen - XML</param>
		/// <param name="pKompression">Soll das Ergebnis komprimiert werden?</param>
		/// <param name="pAllowAutoRedirect">Automatische Weiterleitung erlauben</param>
		/// <returns>Das Ergebnis - XML</returns>
		private string PHPConnectorAufrufen(string pXMLDokument, bool pKompression, bool pAllowAutoRedirect)
		{
			// Posts to the model's URL; HTTP credentials are attached only when a user name is
			// set.
			HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(mModel.URL);

			if (!string.IsNullOrEmpty(mModel.HTTPBenutzer))
			{
				webRequest.Credentials = new NetworkCredential(mModel.HTTPBenutzer, mModel.HTTPPasswort);
			}
			// The setting holds seconds, while HttpWebRequest.Timeout expects milliseconds, so a
			// setting of 30 becomes 30000.
			webRequest.Timeout = NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut * 1000;

			// Wird ein Proxy benötigt?

			if (NcEnvironment.Proxy.HTTPProxyVerwenden)
			{
				webRequest.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
			}

			// ##### Darauf reagieren wenn das Zertifikat des zu kontaktierenden Servers funktioniert #####

			ServicePointManager.CertificatePolicy= new TrustAllCertificatePolicy();

			// ##### Request konfigurieren #####

			webRequest.Method = @"POST";

			System.Text.Encoding encoding = System.Text.Encoding.UTF8;

			byte[] byteArray = encoding.GetBytes(pXMLDokument);

			webRequest.KeepAlive = true;
			// With Expect100Continue off, the body is sent right away instead of first waiting for
			// a 100 Continue reply.
			webRequest.ServicePoint.Expect100Continue = false;
			webRequest.AllowAutoRedirect = pAllowAutoRedirect;
			webRequest.UserAgent = @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

			webRequest.ContentType = "application/x-www-form-urlencoded";
			// ContentLength is the byte count of the UTF-8 encoding, not the character count, so a
			// character such as an umlaut counts as two bytes.
			webRequest.ContentLength = byteArray.Length;

			// Writing and closing the request stream sends the body; GetResponse below then waits
			// for the reply.
			Stream dataStream = webRequest.GetRequestStream();
			dataStream.Write(byteArray, 0, byteArray.Length);
			dataStream.Close();

			// Periodische Anfragenierung?

			WebResponse httpWebResponse = null;

			// Optional pause between sending the body and reading the response; its length comes
			// from the model and is passed to Thread.Sleep.
			if (mModel.AufrufVerzoegerungVerwenden)
			{
				// Warten
				Thread.Sleep(mModel.AufrufVerzoegerung);
			}

			// ##### Response erhalten #####
			try
			{
				// A non-success HTTP status raises a WebException at this call.
				httpWebResponse = webRequest.GetResponse();
			}
			catch (WebException we)
			{
				// When the server answered with a status, 401 and 404 map to dedicated exceptions
				// and every other status to a generic web exception; failures with no HTTP
				// response at all, such as timeouts, are rethrown unchanged.
				if (we.Response is HttpWebResponse)
				{
					HttpWebResponse webResponse = we.Response as HttpWebResponse;
					// The error response is closed before the exception leaves, which frees the connection.
					HttpStatusCode lStatusCode = webResponse.StatusCode;
					webResponse.Close();

					switch (lStatusCode)
					{
						case HttpStatusCode.Unauthorized:
							throw new NexUngueltigeWebZugangsdaten(we);
						case HttpStatusCode.NotFound:
							throw new NexUrlNichtGefunden(we);
						default:
							throw new NexWebException(Texte.ID_227, we);
					}
				}
				else throw we;
			}

			string responseStreamContent;
			try
			{
				// With automatic redirects off, a redirect status arrives as a normal response; it
				// is turned into an exception carrying the response URI, so the redirect body is
				// never read as result XML.
				if (!pAllowAutoRedirect)
				{
					// Ein 302 Found (Einfache Weiterleitung / explizite Locationanfrage)
					// 303 Other (See Other)
					// 307 Temporary Redirect (Temp. Weiterleitung / explizite Locationanfrage)
					// 200 OK
					// 301 MovedPermanently

					if ((httpWebResponse as HttpWebResponse).StatusCode == HttpStatusCode.Found || (httpWebResponse as HttpWebResponse).StatusCode == HttpStatusCode.TemporaryRedirect || (httpWebResponse as HttpWebResponse).StatusCode == HttpStatusCode.SeeOther || (httpWebResponse as HttpWebResponse).StatusCode == HttpStatusCode.MovedPermanently || (httpWebResponse as HttpWebResponse).StatusCode == HttpStatusCode.MovedPermanently)
					{
						throw new NexWebRedirectException((httpWebResponse as HttpWebResponse).ResponseUri.AbsoluteUri);
					}
				}

				responseStreamContent = string.Empty;

				// Uncompressed path: with UTF-8 decoding off, the text is read in the system
				// default code page and then passed through NcTextHelper.UnicodezeichenErsetzen;
				// with it on, the text is read as UTF-8 and used as it is.
				if (!pKompression)
				{
					StreamReader reader = null;
					
					// Vor der Deserialisierung das UTF-8 verwenden?
					if (!mModel.UTF8DekodierungVerwenden)
					{
						reader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.Default);
					}
					else
					{
						reader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.UTF8);
					}

					responseStreamContent = reader.ReadToEnd();

					if (!mModel.UTF8DekodierungVerwenden)
					{
						// Die Unicode-Zeichen austauschen
						responseStreamContent = NcTextHelper.UnicodezeichenErsetzen(responseStreamContent);
					}
				}
				else
				{
					// Compressed path: XMLDecompressGZip decodes the stream and picks the text
					// encoding from the same model setting.
					Stream httpResponseStream = httpWebResponse.GetResponseStream();
					responseStreamContent = XMLDecompressGZip(httpResponseStream);
				}
			}
			finally
			{
				// The response is closed in every case, including the redirect exception and read
				// errors.
				if (httpWebResponse != null) httpWebResponse.Close();
			}

			return responseStreamContent;
		}

		/// <summary>
		/// Dekomprimiert die kommunikationsInhalte
		/// </summary>
		/// <param name="pKompremierteDaten">Der Datenstrom</param>
		/// <returns>Das XML</returns>
		public string XMLDecompressGZip(Stream pKompremierteDaten)
		{
			try
			{
				string responseStreamContent = string.Empty;

				// Vor der Deserialisierung das UTF-8 verwenden?
				System.Text.Encoding tmpEncoding = null;
				// The encoding follows UTF8DekodierungVerwenden: system default code page when it
				// is off, UTF-8 when it is on.
				if (!mModel.UTF8DekodierungVerwenden)
				{
					tmpEncoding = System.Text.Encoding.Default;
				}
				else
				{
					tmpEncoding = System.Text.Encoding.UTF8;
				}

				// Disposing the GZipStream also closes the response stream passed in.
				using (GZipStream stream = new GZipStream(pKompremierteDaten, CompressionMode.Decompress))
				{
					using (StreamReader reader = new StreamReader(stream, tmpEncoding))
					{
						responseStreamContent = reader.ReadToEnd();
						
						// As in the uncompressed path, the NcTextHelper character replacement runs only
						// when UTF-8 decoding is off.
						if (!mModel.UTF8DekodierungVerwenden)
						{
							// Die Unicode-Zeichen austauschen
							responseStreamContent = NcTextHelper.UnicodezeichenErsetzen(responseStreamContent);
						}
					}
				}

				return responseStreamContent;
			}
			catch (Exception ex)
			{
				// Any failure, including invalid GZip data, is wrapped in a NexException whose
				// message includes the original message.
				throw new NexException(ex, string.Format(Texte.ID_228, ex.Message));
			}
		}

		/// <summary>
		/// Liest das Xml-Dokument ein um das Ergebnis der Abfragen/Anfragen zu behandeln.
		/// </summary>
		/// <param name="pXMLDokument">Das Ergebnisverzeichnis</param>
		private void ErgebnisEinlesen(string pXMLDokument)
		{
			XmlDocument xmlDoc = new XmlDocument();

			// ##### Prüfen ob das empfangene Dokument in Ordnung ist #####

			if (String.IsNullOrEmpty(pXMLDokument) || !pXMLDokument.TrimStart(' ').ToLower().StartsWith("<?xml"))
			{
				// The response must begin with an XML declaration, compared case-insensitively
				// after leading spaces only, so a leading newline also fails; a rejected reply is
				// logged in full before the exception is thrown.
				NcEnvironment.Log.Debug(false, Texte.ID_229, pXMLDokument);

				throw new NexException(Texte.ID_230);
			}

			// LoadXml throws for malformed content, and in that case no request receives its
			// result.
			xmlDoc.LoadXml(pXMLDokument);

			// ##### Prüfen ob mindestens einen Ergebenisattribut enthalten ist ##### 

			XmlNodeList ergebnisAttribute = xmlDoc.GetElementsByTagName(@"Ergebnis");

			if (ergebnisAttribute == null)
			{
				throw new NexException(Texte.ID_231);
			}

			// #### Ergebnisse einlesen #####

			foreach (XmlNode item in ergebnisAttribute)
			{
				// Every Ergebnis node must have an ID child; a missing one aborts the loop, so the
				// results after it are left unread.
				XmlNode tmpIDKnoten = item.SelectSingleNode(@"ID");

				if (tmpIDKnoten == null)
				{
					throw new NexException(Texte.ID_232);
				}

				// Result IDs are compared as strings with the request IDs, and the first matching
				// request is used; a result whose ID matches no queued request aborts reading.
				NcAnfrage anfrage = (NcAnfrage)mAnfragenListe.Where((a) => a.ID == tmpIDKnoten.InnerText).FirstOrDefault();

				if (anfrage == null)
				{
					throw new NexException(String.Format(Texte.ID_233, tmpIDKnoten.InnerText));
				}

				// The request parses its own result node; this is what fills the Ergebnis property
				// that the SQL helpers check afterwards.
				anfrage.ErgebnisEinlesen(item);
			}
		}

		/// <summary>
		/// Erstellt eine temporäre Anfrage
		/// </summary>
		/// <param name="pSQLAbfrageTyp">Abfragentyp</param>
		/// <returns>Die Anfrage</returns>
		public NiAnfrage NeueMySQLAnfrage(NeSQLAbfrageTyp pSQLAbfrageTyp)
		{
			// The static counter is shared by all connector instances, so IDs keep rising across
			// the process, and the third request created gets "3"; the new request is not queued,
			// so the caller must add it to AnfragenListe.
			mIDZaehler++;
			return new NcMySQLAnfrage(mIDZaehler.ToString(), pSQLAbfrageTyp, mModel.UTF8DekodierungVerwenden, mModel);
		}

		public NiAnfrage NeueDateiAnfrage(NeDateiAnfrageTyp pDateiAnfrageTyp)
		{
			// The counter advances before the switch, so an unknown type still uses up a number
			// before the exception below.
			mIDZaehler++;
			switch (pDateiAnfrageTyp)
			{
				case NeDateiAnfrageTyp.Auflisten:
					return new NcAuflistenAnfrage(mIDZaehler.ToString());
					
				case NeDateiAnfrageTyp.DateiErstellen:
					return new NcDateiErstellenAnfrage(mIDZaehler.ToString());
				
				case NeDateiAnfrageTyp.DateiLoeschen:
					return new NcDateiLoeschenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.DateiAuslesen:
					return new NcDateiAuslesenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.DateiVerschieben:
					return new NcDateiVerschiebenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.DateiKopieren:
					return new NcDateiKopierenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.OrdnerErstellen:
					return new NcOrdnerErstellenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.OrdnerLoeschen:
					return new NcOrdnerLoeschenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.OrdnerVerschieben:
					return new NcOrdnerVerschiebenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.OrdnerKopieren:
					return new NcOrdnerKopierenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.BerechtigungenAuslesen:
					return new NcBerechtigungenAuslesenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.AbsolutenPfadAuslesen:
					return new NcAbsolutenPfadAuslesenAnfrage(mIDZaehler.ToString());

				case NeDateiAnfrageTyp.PruefsummeAuslesen:
					return new NcPruefsummeAuslesenAnfrage(mIDZaehler.ToString());
				
				default:
					throw new NexException(String.Format(Texte.ID_234, pDateiAnfrageTyp.ToString()));
			}
		}

		/// <summary>
		/// Erstellt eine neue Anfrage um eine Php-Variable auszulesen
		/// </summary>
		/// <param name="pVariable">Die Variable in der Klasse Variable</param>
		/// <returns>Die erstellte Anfrage</returns>
		public NiAnfrage NeueVariablenAnfrage(NeVariablen pVariable)
		{
			// Uses the same shared counter, so variable requests never reuse an ID given to SQL or
			// file requests.
			mIDZaehler++;
			return new NcVariablenAnfrage(mIDZaehler.ToString(), pVariable);
		}

		/// <summary>
		/// Führt eine Abfrage aus und gibt das Ergebnis in eine DataTable zurück
		/// </summary>
		/// <returns>Die Tabelle mit den Ergebnissen</returns>
		public DataTable SQLAbfrageAusfuehren()
		{
			try
			{
				// Clears the queue so that only this one query is sent in the batch.
				this.AnfragenListe.Clear();

				NiMySQLAnfrage anfrage = (NiMySQLAnfrage)this.NeueMySQLAnfrage(NeSQLAbfrageTyp.Abfrage);

				anfrage.SQLAusdruck = SQLAnweisung;

				// Parameters are attached only when at least one was added through
				// ParameterHinzufuegen.
				if (this.mParameter.Count > 0)
				{
					anfrage.Parameter = this.mParameter;
				}

				this.AnfragenListe.Add(anfrage);

				this.AnfragenAusfuehren();

				// A request left with no result, or with a failed result, raises an exception;
				// failed results report the server's error code and message.
				if (anfrage.Ergebnis == null)
				{
					throw new Exception(Texte.ID_231);
				}

				if (anfrage.Ergebnis.Erfolgreich == false)
				{
					throw new NexException(String.Format(Texte.ID_235, anfrage.Ergebnis.FehlerCode, anfrage.Ergebnis.FehlerMeldung));
				}

				// The cast assumes that a query request always produces an NiMySQLAbfrageErgebnis.
				return ((NiMySQLAbfrageErgebnis)anfrage.Ergebnis).Tabelle;
			}
			finally
			{
				// The parameters and the queue are cleared even when an exception is thrown, so
				// values from one call never carry over into the next statement.
				this.mParameter.Clear();
				this.AnfragenListe.Clear();
			}
			
		}

		/// <summary>
		/// Führt Statement aus und gibt das Ergebnis zurück
		/// </summary>
		/// <returns>Gibt an ob die Abfrage erfolgreich war</returns>
		public bool SQLBefehlAusfuehren()
		{
			try
			{
				this.AnfragenListe.Clear();

				NiMySQLAnfrage anfrage = (NiMySQLAnfrage)this.NeueMySQLAnfrage(NeSQLAbfrageTyp.Befehl);

				anfrage.SQLAusdruck = SQLAnweisung;

				if (this.mParameter.Count > 0)
				{
					anfrage.Parameter = mParameter;
				}

				this.AnfragenListe.Add(anfrage);

				this.AnfragenAusfuehren();

				if (anfrage.Ergebnis== null)
				{
					throw new NexException(Texte.ID_231);
				}

				if (anfrage.Ergebnis.Erfolgreich == false)
				{
					throw new NexException(String.Format(Texte.ID_236, anfrage.Ergebnis.FehlerCode, anfrage.Ergebnis.FehlerMeldung));
				}

				// A failed result has already thrown above, so a normal return here is always
				// true.
				return ((NiMySQLBefehlErgebnis)anfrage.Ergebnis).Erfolgreich;
			}
			finally
			{
				this.mParameter.Clear();
				this.AnfragenListe.Clear();
			}
		}

		/// <summary>
		/// Führt eine SQLBefehl aus
		/// </summary>
		/// <param name="pSQLStatement">Der SQLBefehl</param>
		/// <returns>Gibt an, ob die Abfrage erfolgreich ausgeführt wurde</returns>
		public bool SQLBefehlAusfuehren(string pSQLStatement)
		{
			// Overwrites SQLAnweisung, and the new text stays set after the call.
			this.SQLAnweisung = pSQLStatement;
			return this.SQLBefehlAusfuehren();
		}

		/// <summary>
		/// Startet eine transaktion
		/// </summary>
		public void TransaktionStarten()
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Bestätigt eine Transaktion
		/// </summary>
		public void TransaktionBestaetigen()
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Bricht eine Transaktion ab
		/// </summary>
		public void TransaktionAbbrechen()
		{
			throw new System.NotImplementedException();
		}
		
		/// <summary>
		/// Every batch opens its own HTTP request, so there is no lasting connection to open or
		/// close.
		/// </summary>
		public void VerbindungOeffnen()
		{
			// Nicht benötigt
		}

		public void VerbindungBeenden()
		{
			// Nicht benötigt
		}

		public void VerbindungsdatenSetzen(string VerbindungsString)
		{
			throw new NotImplementedException();
		}

		public void ParameterHinzufuegen(string pParameterName, object pParameterWert)
		{
			// Only the value is stored and the name is dropped, so values are passed on in the
			// order they are added.
			this.mParameter.Add(pParameterWert);
		}
		public override string ToString()
		{
			return mModel.Domain;
		}

		#endregion

		

		/// <summary>
		/// Installed process-wide through ServicePointManager before every request; it accepts a
		/// server certificate only when the reported error code is zero.
		/// </summary>
		public class TrustAllCertificatePolicy : ICertificatePolicy
		{
			#region CheckValidationResult

			public TrustAllCertificatePolicy()
			{

			}

			public bool CheckValidationResult(ServicePoint pSP, X509Certificate pCertificate, WebRequest pRequest, int pError)
			{
				// Zero means no validation problem, and any other value rejects the certificate.
				return pError == 0;
			}

			#endregion
		}
	}

	#endregion
}
