/*
 * Carries a single call whose request holds the caller's LogonInfo in the SOAP header and a
 * PianificaUscitaArgs object as its only body element, and whose response returns a ResponseInfo.
 * Its request type differs from the insert and update calls here, taking PianificaUscitaArgs
 * rather than a PraticaInCorso args type, though its wrappers follow the same pattern and
 * namespace.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{

    [MessageContract(WrapperName = "AccertamentiIncludiPianificaUscita", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiIncludiPianificaUscitaRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// DatiArgs sits at Order 0 inside the AccertamentiIncludiPianificaUscita wrapper; it is
        /// the only value the body carries, so all call-specific input goes through it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public PianificaUscitaArgs DatiArgs;

        public AccertamentiIncludiPianificaUscitaRequest() { }

        public AccertamentiIncludiPianificaUscitaRequest(LogonInfo LogonInfo, PianificaUscitaArgs DatiArgs)
        {
            this.LogonInfo = LogonInfo;
            this.DatiArgs = DatiArgs;
        }
    }

    [MessageContract(WrapperName = "AccertamentiIncludiPianificaUscitaResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiIncludiPianificaUscitaResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiIncludiPianificaUscitaResult;

        public AccertamentiIncludiPianificaUscitaResponse() { }

        public AccertamentiIncludiPianificaUscitaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiIncludiPianificaUscitaResult)
        {
            this.AccertamentiIncludiPianificaUscitaResult = AccertamentiIncludiPianificaUscitaResult;
        }
    }
}
