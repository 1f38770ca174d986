/*
 * Carries a read by an integer Codice. The request sends LogonInfo as a SOAP header and Codice as
 * its only body element, and the response returns a Pratica object rather than a DataSet.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

[MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Codice is an int, so a request built with the parameterless constructor sends 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public ReadRequest() { }

    public ReadRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadResponse
{
    /// <summary>
    /// The Pratica object is the response's only body member, at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
    public Pratica ReadResult;

    public ReadResponse() { }

    public ReadResponse(Pratica ReadResult)
    {
        this.ReadResult = ReadResult;
    }
}
