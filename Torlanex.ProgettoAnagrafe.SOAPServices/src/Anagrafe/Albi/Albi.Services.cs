/*
 * Defines the SOAP messages for two operations: a connectivity test and a delete by numeric ID.
 * Each request puts a LogonInfo into the SOAP header and any arguments into a body element named
 * by WrapperName. Each response sends back a single result member. Every header, wrapper and body
 * member uses the same XML namespace.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Albi;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Albi;

#region Classi dei messaggi

/// <summary>
/// Has no body members, so the wrapped body is an empty TestConnettivita element and LogonInfo in
/// the header is the only data sent.
/// </summary>
[MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class TestConnettivitaRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    public TestConnettivitaRequest()
    {
    }

    public TestConnettivitaRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class TestConnettivitaResponse
{
    /// <summary>
    /// The reply is one bool element named after the field, inside a TestConnettivitaResponse
    /// wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public bool TestConnettivitaResult;
    public TestConnettivitaResponse()
    {
    }

    public TestConnettivitaResponse(bool TestConnettivitaResult)
    {
        this.TestConnettivitaResult = TestConnettivitaResult;
    }
}

[MessageContract(WrapperName = "DomandeDelete", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DomandeDeleteRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    /// <summary>
    /// The body element takes the field's name, so renaming ID would change the XML that clients
    /// must send.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public int ID;
    public DomandeDeleteRequest()
    {
    }

    public DomandeDeleteRequest(LogonInfo LogonInfo, int ID)
    {
        this.LogonInfo = LogonInfo;
        this.ID = ID;
    }
}

#endregion
