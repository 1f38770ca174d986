/*
 * Carries a read like ReadDettaglio with a FasePratiche value added. The request sends LogonInfo
 * as a SOAP header, then Codice, Fase and FiltroDettaglio as body elements in that order, and the
 * response returns a DataSet.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

[MessageContract(WrapperName = "ReadDettaglioFase", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadDettaglioFaseRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    /// <summary>
    /// Fase takes Order 1, between Codice and FiltroDettaglio; in ReadDettaglio FiltroDettaglio
    /// holds Order 1, so the two calls do not share an element sequence.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
    public FasePratiche Fase;

    /// <summary>
    /// FiltroDettaglio is last at Order 2, matching its place as the constructor's final argument.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 2)]
    public FiltroTipoDettagli FiltroDettaglio;

    public ReadDettaglioFaseRequest() { }

    public ReadDettaglioFaseRequest(LogonInfo LogonInfo, int Codice, FasePratiche Fase, FiltroTipoDettagli FiltroDettaglio)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
        this.Fase = Fase;
        this.FiltroDettaglio = FiltroDettaglio;
    }
}

[MessageContract(WrapperName = "ReadDettaglioFaseResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadDettaglioFaseResponse
{
    /// <summary>
    /// The result is a DataSet, as in ReadDettaglio, wrapped in ReadDettaglioFaseResponse.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet ReadDettaglioFaseResult;

    public ReadDettaglioFaseResponse() { }

    public ReadDettaglioFaseResponse(System.Data.DataSet ReadDettaglioFaseResult)
    {
        this.ReadDettaglioFaseResult = ReadDettaglioFaseResult;
    }
}
