/*
 * Carries an update call. The request sends the caller's LogonInfo in the SOAP header and two body
 * elements: first the integer IDAccertamentoAlloggio, then a
 * PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs object. The response returns a
 * ResponseInfo. Here the key travels apart from the data, whereas the insert call beside it sends
 * only an args object.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliUpdateByID", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliUpdateByIDRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 puts the key before the data in the wrapper; swapping the Order values would
        /// change the element sequence the other side must read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamentoAlloggio;

        /// <summary>
        /// Order 1 keeps DatiArgs after IDAccertamentoAlloggio, and the constructor takes them in
        /// the same order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
        public PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs DatiArgs;

        public AccertamentiAlloggioDettagliUpdateByIDRequest() { }

        /// <summary>
        /// Arguments are stored as given, with no check on the ID or on DatiArgs.
        /// </summary>
        public AccertamentiAlloggioDettagliUpdateByIDRequest(LogonInfo LogonInfo, int IDAccertamentoAlloggio, PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgs DatiArgs)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamentoAlloggio = IDAccertamentoAlloggio;
            this.DatiArgs = DatiArgs;
        }
    }

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliUpdateByIDResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliUpdateByIDResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliUpdateByIDResult;

        public AccertamentiAlloggioDettagliUpdateByIDResponse() { }

        public AccertamentiAlloggioDettagliUpdateByIDResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliUpdateByIDResult)
        {
            this.AccertamentiAlloggioDettagliUpdateByIDResult = AccertamentiAlloggioDettagliUpdateByIDResult;
        }
    }
}
