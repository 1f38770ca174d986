/*
 * Carries a call that asks for a DataSet by pratica number. The request sends LogonInfo as a SOAP
 * header and IDPratica as its single body element, and the response wraps the DataSet. The file
 * uses a file-scoped namespace, so both classes belong to the Pratiche namespace without an
 * enclosing block.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

[MessageContract(WrapperName = "DettaglioFasiGetDataSet", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DettaglioFasiGetDataSetRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// IDPratica is an int at Order 0; the parameterless constructor leaves it at 0 until it is
    /// set.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public int IDPratica;

    public DettaglioFasiGetDataSetRequest() { }

    public DettaglioFasiGetDataSetRequest(LogonInfo LogonInfo, int IDPratica)
    {
        this.LogonInfo = LogonInfo;
        this.IDPratica = IDPratica;
    }
}

[MessageContract(WrapperName = "DettaglioFasiGetDataSetResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DettaglioFasiGetDataSetResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet DettaglioFasiGetDataSetResult;

    public DettaglioFasiGetDataSetResponse() { }

    public DettaglioFasiGetDataSetResponse(System.Data.DataSet DettaglioFasiGetDataSetResult)
    {
        this.DettaglioFasiGetDataSetResult = DettaglioFasiGetDataSetResult;
    }
}
