/*
 * Carries a read keyed by a pratica number and a FasePratiche value. The request sends LogonInfo
 * as a SOAP header, then IDPratica and Fase as body elements. The response returns a DatiFase
 * object instead of the DataSet that DettaglioFasiGetDataSet returns for the same pratica key.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

[MessageContract(WrapperName = "DettaglioFasiRead", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DettaglioFasiReadRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public int IDPratica;

    /// <summary>
    /// Order 1 places Fase after IDPratica inside the DettaglioFasiRead wrapper, matching the
    /// constructor's argument order.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
    public FasePratiche Fase;

    public DettaglioFasiReadRequest() { }

    public DettaglioFasiReadRequest(LogonInfo LogonInfo, int IDPratica, FasePratiche Fase)
    {
        this.LogonInfo = LogonInfo;
        this.IDPratica = IDPratica;
        this.Fase = Fase;
    }
}

[MessageContract(WrapperName = "DettaglioFasiReadResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DettaglioFasiReadResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public DatiFase DettaglioFasiReadResult;

    public DettaglioFasiReadResponse() { }

    public DettaglioFasiReadResponse(DatiFase DettaglioFasiReadResult)
    {
        this.DettaglioFasiReadResult = DettaglioFasiReadResult;
    }
}
