/*
 * Defines the request and reply for the Export operation. The request carries LogonInfo in the
 * SOAP header and, in body order, a Query string and then an XmlNode; the reply wraps one
 * ResponseInfo as ExportResult.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
using System.Xml;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "Export", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ExportRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public string Query;

    /// <summary>
    /// An XmlNode is written into the body as XML markup rather than as escaped text, so whatever
    /// elements it holds are embedded directly in the request.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
    public XmlNode Nodo;

    public ExportRequest()
    {
    }

    public ExportRequest(LogonInfo LogonInfo, string Query, XmlNode Nodo)
    {
        this.LogonInfo = LogonInfo;
        this.Query = Query;
        this.Nodo = Nodo;
    }
}

[MessageContract(WrapperName = "ExportResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ExportResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo ExportResult;

    public ExportResponse()
    {
    }

    public ExportResponse(ResponseInfo ExportResult)
    {
        this.ExportResult = ExportResult;
    }
}
