/*
 * Defines the request and reply for ExportInfoFiltered, which extends the Export request with a
 * third body member: a list of Filtro objects sent after Query and Nodo. LogonInfo travels in the
 * SOAP header, and the reply wraps one ResponseInfo. Like the other message classes here, both
 * types hold data only, and their constructors just copy their arguments into fields.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "ExportInfoFiltered", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ExportInfoFilteredRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public string Query;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
    public XmlNode Nodo;

    /// <summary>
    /// Order 2 places the filter list after Query (0) and Nodo (1). The list may be null or empty,
    /// and the constructor keeps the caller's List reference rather than a copy.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
    public List<Filtro> objFiltri;

    public ExportInfoFilteredRequest()
    {
    }

    public ExportInfoFilteredRequest(LogonInfo LogonInfo, string Query, XmlNode Nodo, List<Filtro> objFiltri)
    {
        this.LogonInfo = LogonInfo;
        this.Query = Query;
        this.Nodo = Nodo;
        this.objFiltri = objFiltri;
    }
}

[MessageContract(WrapperName = "ExportInfoFilteredResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ExportInfoFilteredResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo ExportInfoFilteredResult;

    public ExportInfoFilteredResponse()
    {
    }

    public ExportInfoFilteredResponse(ResponseInfo ExportInfoFilteredResult)
    {
        this.ExportInfoFilteredResult = ExportInfoFilteredResult;
    }
}
