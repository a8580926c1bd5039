/*
 * Dienstvertrag des Währungs-Webservice (CurrencyServerWebService.asmx, SOAP 1.1), wie ihn der
 * Dienstverweis WaehrungsUmrechnungWebservice erzeugt: getCurrencyValue liefert den Kurs von einer
 * Währung in eine andere.
 */
using System;
using System.ServiceModel;

namespace GalmeVio.Framework.WaehrungsUmrechnungWebservice
{
    /// <summary>
    /// Vertrag des Währungs-Webservice.
    /// </summary>
    [ServiceContract(Namespace = "http://www.currencyserver.de/webservice/", ConfigurationName = "WaehrungsUmrechnungWebservice.CurrencyServerWebServiceSoap")]
    public interface CurrencyServerWebServiceSoap
    {
        /// <summary>
        /// Kurs der Währung pSrcCurrency in pDstCurrency nach dem Anbieter pProvider (z. B. AVERAGE).
        /// </summary>
        [OperationContract(Action = "http://www.currencyserver.de/webservice/getCurrencyValue", ReplyAction = "*")]
        Double getCurrencyValue(String provider, String srcCurrency, String dstCurrency);
    }
}
