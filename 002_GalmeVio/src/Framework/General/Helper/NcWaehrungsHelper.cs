/*
 * Supplies currency-to-euro factors and splits amounts into gross price, net price and tax rate.
 * EuroUmrechznungsfaktorErmitteln either reads a fixed rate from the program settings or, when
 * daily rates are enabled, asks a currency web service over SOAP. Each web answer is kept in two
 * static dictionaries and reused for the rest of the calendar day. The BruttoNettoWerteBerechnen
 * overloads take gross, net and rate values plus their Tk set-flags from order positions,
 * shipping, payment, fee and credit objects. They pass these to one general overload that fills in
 * the missing values.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.ServiceModel;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.WaehrungsUmrechnungWebservice;
using System.Globalization;

#endregion Using-Direktiven

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Enthält statische Funktionen im Zusammenhang mit Währungen.
    /// </summary>
    public static class NcWaehrungsHelper
    {
        #region Member-Variablen

        /// <summary>
        /// Time of the last successful web service query per currency code. It is shared by all
        /// callers for the life of the process.
        /// </summary>
        private static Dictionary<string, DateTime> mLetzteAktuallisierungen = new Dictionary<string, DateTime>();

        /// <summary>
        /// Factor fetched at that time. Both dictionaries are always written together, so a code
        /// present in the first is present here.
        /// </summary>
        private static Dictionary<string, double> mUmrechnungsFaktoren = new Dictionary<string, double>();

        #endregion Member-Variablen

        #region Funktionen

        /// <summary>
        /// Ermittelt die Währungsumrechung von Euro in die eingegebene Währung.
        /// </summary>
        /// <param name="pWaehrungsKuerzel">Source-Währungskürzel z.B (USD)</param>
        /// <returns>Source-Währung zu Euro Wert</returns>
        public static double EuroUmrechznungsfaktorErmitteln(string pWaehrungsKuerzel)
        {
            // A new settings object is created on each call, and its switch decides whether
            // configured or daily rates are used.
            NcPropEinstellungen propEinstellungen = new NcPropEinstellungen();
            //Wenn im system die Einstellung steht es nicht tagesaktuell zu laden, nehme den Wert aus der Config Datei.
            if (!propEinstellungen.WaehrungskurseTagesaktuellBestimmen)
            {
                // Configured rates are looked up by keys such as "USD->EUR". A missing key throws
                // with the key in the message.
                string key = string.Format("{0}->EUR", pWaehrungsKuerzel);
                if (!propEinstellungen.WaehrungskurseZuordnung.ContainsKey(key))
                    throw new Exceptions.NexException(Uebersetzungen.Texte.ID_93, key);

                // The en-GB number format makes '.' the decimal separator whatever the machine
                // culture, so a stored "1.25" is read as 1.25 on a German system too.
                var enCultureInfo = CultureInfo.GetCultureInfo("en-GB");
                var provider = enCultureInfo.NumberFormat; 
                return Convert.ToDouble(propEinstellungen.WaehrungskurseZuordnung[key], provider);
            }

            // A cache hit needs the stored time to fall on today's date, so a factor fetched at
            // 23:50 is fetched again after midnight. The configured-rate branch above never reads
            // or writes this cache.
            if (mLetzteAktuallisierungen.ContainsKey(pWaehrungsKuerzel))
            {
                if (mLetzteAktuallisierungen[pWaehrungsKuerzel].Date == DateTime.Today)
                {
                    return mUmrechnungsFaktoren[pWaehrungsKuerzel];
                }
            }

            CurrencyServerWebServiceSoapClient csWebService = null;
            try
            {
                EndpointAddress addr = new EndpointAddress(propEinstellungen.WaehrungsWebserviceAdresse);

                // Send and receive timeouts come from the program setting VerbindungsTimeOut,
                // taken as seconds.
                BasicHttpBinding httpb = new BasicHttpBinding();
                httpb.AllowCookies = false;
                httpb.ReceiveTimeout = new TimeSpan(0, 0, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
                httpb.OpenTimeout = new TimeSpan(0, 1, 10000);
                httpb.SendTimeout = new TimeSpan(0, 0, NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
                httpb.MaxBufferSize = 1000000;
                httpb.MaxReceivedMessageSize = 1000000;
                httpb.MaxBufferPoolSize = 1000000;
                httpb.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
                httpb.ReaderQuotas.MaxDepth = 32;
                httpb.ReaderQuotas.MaxStringContentLength = 8192;

                csWebService = new CurrencyServerWebServiceSoapClient(httpb, addr);

                // Asks for the factor from the given currency to EUR. The call blocks until an
                // answer arrives or a timeout occurs.
                double dblCurrencyValue = csWebService.getCurrencyValue("AVERAGE", pWaehrungsKuerzel, "EUR");
                csWebService.Close();

                // The first fetch of a code adds both entries; later fetches overwrite them with
                // the new value and time.
                if (!mLetzteAktuallisierungen.ContainsKey(pWaehrungsKuerzel))
                {
                    mLetzteAktuallisierungen.Add(pWaehrungsKuerzel, DateTime.Now);
                    mUmrechnungsFaktoren.Add(pWaehrungsKuerzel, dblCurrencyValue);
                }
                else
                {
                    mLetzteAktuallisierungen[pWaehrungsKuerzel] = DateTime.Now;
                    mUmrechnungsFaktoren[pWaehrungsKuerzel] = dblCurrencyValue;
                }
                return dblCurrencyValue;
            }
            catch (Exception e)
            {
                // Any failure, whether connection, timeout or service error, becomes a
                // NexException carrying the currency code and the original message. The cache is
                // only written after a successful call, so the next call tries again. The channel
                // is given up.
                if (csWebService != null) csWebService.Abort();
                throw new Exceptions.NexException(e, Texte.ID_94, pWaehrungsKuerzel, e.Message);
            }

        }
        /// <summary>
        /// The rate is chosen first: an explicit rate, else one derived from both prices, else the
        /// default, else an exception. For example, gross 119 and net 100 with no rate give ((119 /
        /// 100) - 1) * 100 = 19. For the prices, a set gross price is kept and net becomes gross /
        /// (rate / 100 + 1), e.g. 119 / 1.19 = 100. With only net set, gross becomes net * (rate /
        /// 100 + 1). Only values whose flag is IsSet are used; an unset value is ignored even when
        /// it is non-zero.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(
            double pToBruttoPreis,
            NeToMemberStatus pTkBruttoPreis,
            double pToNettoPreis,
            NeToMemberStatus pTkNettoPreis,
            double pToSteuersatz,
            NeToMemberStatus pTkSteuersatz,
            double? pStandardSteuersatz,
            ref double pBruttoPreis,
            ref double pNettoPreis,
            ref double pSteuersatz)
        {
            if (pTkSteuersatz == NeToMemberStatus.IsSet)
            {
                pSteuersatz = pToSteuersatz;
            }
            else if (pTkBruttoPreis == NeToMemberStatus.IsSet && pTkNettoPreis == NeToMemberStatus.IsSet)
            {
                pSteuersatz = ((pToBruttoPreis / pToNettoPreis) - 1) * 100;
            }
            else if (pStandardSteuersatz != null)
            {
                pSteuersatz = pStandardSteuersatz.Value;
            }
            else
            {
                throw new GalmeVio.Framework.General.Exceptions.NexException(Uebersetzungen.Texte.ID_95);
            }

            if (pTkBruttoPreis == NeToMemberStatus.IsSet)
            {
                pBruttoPreis = pToBruttoPreis;
                if (pTkNettoPreis == NeToMemberStatus.IsSet)
                {
                    pNettoPreis = pToNettoPreis;
                }
                else
                {
                    pNettoPreis = pToBruttoPreis / ((pSteuersatz / 100) + 1);
                }
            }
            else if (pTkNettoPreis == NeToMemberStatus.IsSet)
            {
                pNettoPreis = pToNettoPreis;
                pBruttoPreis = pNettoPreis * ((pSteuersatz / 100) + 1);
            }
            else
            {
                // When neither price is set this throws, but pSteuersatz has already been
                // overwritten above.
                throw new GalmeVio.Framework.General.Exceptions.NexException(Uebersetzungen.Texte.ID_96);
            }
        }

        /// <summary>
        /// Passes an order position's gross price, net price and rate with their Tk flags to the
        /// general overload. The overloads below do the same for shipping, payment, fee and credit
        /// values, so all of them share its rules and exceptions.
        /// </summary>
        public static void BruttoNettoWerteBerechnen(
            Common.TOs.NiToBestellPosition pToBestellPosition,
            double? pStandardSteuersatz,
            ref double pBruttoPreis,
            ref double pNettoPreis,
            ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(
                pToBestellPosition.Bruttopreis,
                pToBestellPosition.Tk.Bruttopreis,
                pToBestellPosition.Nettopreis,
                pToBestellPosition.Tk.Nettopreis,
                pToBestellPosition.Steuersatz,
                pToBestellPosition.Tk.Steuersatz,
                pStandardSteuersatz,
                ref pBruttoPreis,
                ref pNettoPreis,
                ref pSteuersatz);
        }

        public static void BruttoNettoWerteBerechnen(
            Common.TOs.NiToVersandInformation pToVersandInformation,
            double? pStandardSteuersatz,
            ref double pBruttoPreis,
            ref double pNettoPreis,
            ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(
                pToVersandInformation.VersandgebuehrenBrutto,
                pToVersandInformation.Tk.VersandgebuehrenBrutto,
                pToVersandInformation.VersandgebuehrenNetto,
                pToVersandInformation.Tk.VersandgebuehrenNetto,
                pToVersandInformation.Steuersatz,
                pToVersandInformation.Tk.Steuersatz,
                pStandardSteuersatz,
                ref pBruttoPreis,
                ref pNettoPreis,
                ref pSteuersatz);
        }

        public static void BruttoNettoWerteBerechnen(
            Common.TOs.NiToZahlungsInformation pToZahlungsInformation,
            double? pStandardSteuersatz,
            ref double pBruttoPreis,
            ref double pNettoPreis,
            ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(
                pToZahlungsInformation.ZahlungsgebuehrenBrutto,
                pToZahlungsInformation.Tk.ZahlungsgebuehrenBrutto,
                pToZahlungsInformation.ZahlungsgebuehrenNetto,
                pToZahlungsInformation.Tk.ZahlungsgebuehrenNetto,
                pToZahlungsInformation.Steuersatz,
                pToZahlungsInformation.Tk.Steuersatz,
                pStandardSteuersatz,
                ref pBruttoPreis,
                ref pNettoPreis,
                ref pSteuersatz);
        }

        public static void BruttoNettoWerteBerechnen(
            Common.TOs.NiToGebuehr pToGebuehr,
            double? pStandardSteuersatz,
            ref double pBruttoPreis,
            ref double pNettoPreis,
            ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(
                pToGebuehr.GebuehrBrutto,
                pToGebuehr.Tk.GebuehrBrutto,
                pToGebuehr.GebuehrNetto,
                pToGebuehr.Tk.GebuehrNetto,
                pToGebuehr.Steuersatz,
                pToGebuehr.Tk.Steuersatz,
                pStandardSteuersatz,
                ref pBruttoPreis,
                ref pNettoPreis,
                ref pSteuersatz);
        }

        public static void BruttoNettoWerteBerechnen(
            Common.TOs.NiToGutschrift pToGutschrift,
            double? pStandardSteuersatz,
            ref double pBruttoPreis,
            ref double pNettoPreis,
            ref double pSteuersatz)
        {
            BruttoNettoWerteBerechnen(
                pToGutschrift.GutschriftBrutto,
                pToGutschrift.Tk.GutschriftBrutto,
                pToGutschrift.GutschriftNetto,
                pToGutschrift.Tk.GutschriftNetto,
                pToGutschrift.Steuersatz,
                pToGutschrift.Tk.Steuersatz,
                pStandardSteuersatz,
                ref pBruttoPreis,
                ref pNettoPreis,
                ref pSteuersatz);
        }
        #endregion Funktionen
    }
}
