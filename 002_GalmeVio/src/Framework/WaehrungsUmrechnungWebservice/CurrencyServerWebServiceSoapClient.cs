/*
 * WCF-Client des Währungs-Webservice (Dienstverweis WaehrungsUmrechnungWebservice): Bindung und
 * Adresse gibt der Aufrufer (NcWaehrungsHelper) vor.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GalmeVio.Framework.WaehrungsUmrechnungWebservice
{
    /// <summary>
    /// Client des Währungs-Webservice.
    /// </summary>
    public partial class CurrencyServerWebServiceSoapClient : ClientBase<CurrencyServerWebServiceSoap>, CurrencyServerWebServiceSoap
    {
        public CurrencyServerWebServiceSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public Double getCurrencyValue(String provider, String srcCurrency, String dstCurrency)
        {
            return base.Channel.getCurrencyValue(provider, srcCurrency, dstCurrency);
        }
    }
}
