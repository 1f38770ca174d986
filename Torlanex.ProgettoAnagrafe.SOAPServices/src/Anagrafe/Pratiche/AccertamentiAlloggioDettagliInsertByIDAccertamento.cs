/*
 * Carries an insert call. The request pairs the caller's LogonInfo header with a
 * PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs object holding the data to add, and the
 * response returns a ResponseInfo. Unlike the delete calls beside it, no integer key travels as
 * its own body element, so every body value the insert receives travels inside DatiArgs.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliInsertByIDAccertamento", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliInsertByIDAccertamentoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The args object is the only body member, serialized at Order 0 inside the
        /// AccertamentiAlloggioDettagliInsertByIDAccertamento wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs DatiArgs;

        public AccertamentiAlloggioDettagliInsertByIDAccertamentoRequest() { }

        /// <summary>
        /// Stores both arguments as given, with no checks.
        /// </summary>
        public AccertamentiAlloggioDettagliInsertByIDAccertamentoRequest(LogonInfo LogonInfo, PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgs DatiArgs)
        {
            this.LogonInfo = LogonInfo;
            this.DatiArgs = DatiArgs;
        }
    }

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliInsertByIDAccertamentoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliInsertByIDAccertamentoResponse
    {
        /// <summary>
        /// ResponseInfo is named with its full namespace; it is the same type the using directive
        /// imports.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliInsertByIDAccertamentoResult;

        public AccertamentiAlloggioDettagliInsertByIDAccertamentoResponse() { }

        public AccertamentiAlloggioDettagliInsertByIDAccertamentoResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliInsertByIDAccertamentoResult)
        {
            this.AccertamentiAlloggioDettagliInsertByIDAccertamentoResult = AccertamentiAlloggioDettagliInsertByIDAccertamentoResult;
        }
    }
}
