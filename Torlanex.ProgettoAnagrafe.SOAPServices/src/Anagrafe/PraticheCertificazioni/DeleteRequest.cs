/*
 * Builds the Delete request message. LogonInfo is sent as a SOAP header and the Codice string is
 * the only body member, inside a Delete wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DeleteRequest
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string Codice;

    public DeleteRequest()
    {
    }

    /// <summary>
    /// The parameters share the field names, so the this. qualifier is what routes each value to
    /// its field.
    /// </summary>
    public DeleteRequest(
        LogonInfo LogonInfo,
        string Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}
