/*
 * Carries a filtered lookup keyed by IDCittadino that returns a DataSet. The request sends
 * LogonInfo as a SOAP header and five body elements: three filter values, the IDCittadino key and
 * an IncludiDisattivi flag. Body order is fixed by the Order attributes, from 0 for Fase to 4 for
 * FiltroPratica, and the constructor takes its arguments in that same order.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{

    [MessageContract(WrapperName = "GetDataSetByIDCittadino", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByIDCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Fase and Stato come first, at Order 0 and 1, so they precede the key in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public FiltroFasePratiche Fase;

        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
        public FiltroCompletamentoPratiche Stato;

        /// <summary>
        /// IDCittadino sits at Order 2, between Stato and IncludiDisattivi.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadino;

        /// <summary>
        /// IncludiDisattivi defaults to false, so a request built with the parameterless
        /// constructor sends false unless the flag is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 3)]
        public bool IncludiDisattivi;

        /// <summary>
        /// FiltroPratica comes last at Order 4, after the key and flag; moving it would change the
        /// element sequence the other side reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 4)]
        public FiltroTipoPratiche FiltroPratica;

        public GetDataSetByIDCittadinoRequest() { }

        public GetDataSetByIDCittadinoRequest(LogonInfo LogonInfo, FiltroFasePratiche Fase, FiltroCompletamentoPratiche Stato, int IDCittadino, bool IncludiDisattivi, FiltroTipoPratiche FiltroPratica)
        {
            this.LogonInfo = LogonInfo;
            this.Fase = Fase;
            this.Stato = Stato;
            this.IDCittadino = IDCittadino;
            this.IncludiDisattivi = IncludiDisattivi;
            this.FiltroPratica = FiltroPratica;
        }
    }

    [MessageContract(WrapperName = "GetDataSetByIDCittadinoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByIDCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetByIDCittadinoResult;

        public GetDataSetByIDCittadinoResponse() { }

        public GetDataSetByIDCittadinoResponse(System.Data.DataSet GetDataSetByIDCittadinoResult)
        {
            this.GetDataSetByIDCittadinoResult = GetDataSetByIDCittadinoResult;
        }
    }
}
