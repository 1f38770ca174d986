/*
 * Carries a read by an integer Codice narrowed by a FiltroTipoDettagli value. The request sends
 * LogonInfo as a SOAP header, then Codice and FiltroDettaglio as body elements, and the response
 * returns a DataSet. It keys on the same Codice as Read, which returns a Pratica object instead.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

[MessageContract(WrapperName = "ReadDettaglio", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadDettaglioRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    /// <summary>
    /// Order 1 keeps FiltroDettaglio after Codice in the ReadDettaglio wrapper, matching the
    /// constructor's argument order.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 1)]
    public FiltroTipoDettagli FiltroDettaglio;

    public ReadDettaglioRequest() { }

    public ReadDettaglioRequest(LogonInfo LogonInfo, int Codice, FiltroTipoDettagli FiltroDettaglio)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
        this.FiltroDettaglio = FiltroDettaglio;
    }
}

[MessageContract(WrapperName = "ReadDettaglioResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadDettaglioResponse
{
    /// <summary>
    /// The DataSet is the response's only body member.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet ReadDettaglioResult;

    public ReadDettaglioResponse() { }

    public ReadDettaglioResponse(System.Data.DataSet ReadDettaglioResult)
    {
        this.ReadDettaglioResult = ReadDettaglioResult;
    }
}
