/*
 * Builds the Read request message. LogonInfo goes as a SOAP header and the Codice string is the
 * single body member, inside a Read wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadRequest
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string Codice;

    public ReadRequest()
    {
    }

    /// <summary>
    /// Both parameters match field names, so this. is needed to assign the fields rather than the
    /// parameters.
    /// </summary>
    public ReadRequest(
        LogonInfo LogonInfo,
        string Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}
