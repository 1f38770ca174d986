/*
 * Defines the request and reply for TestConnettivita: the request has only LogonInfo in the SOAP
 * header and an empty body wrapper, and the reply carries a single bool.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class TestConnettivitaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public TestConnettivitaRequest()
    {
    }

    public TestConnettivitaRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class TestConnettivitaResponse
{
    /// <summary>
    /// A bool cannot be null, so a reply object made with the parameterless constructor and never
    /// set reports false.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public bool TestConnettivitaResult;

    public TestConnettivitaResponse()
    {
    }

    public TestConnettivitaResponse(bool TestConnettivitaResult)
    {
        this.TestConnettivitaResult = TestConnettivitaResult;
    }
}
