/*
 * Builds the request message for the RettificaTestataAtto SOAP operation. Here NuoviDati is an
 * AttoStatoCivile, sent after DatiBase in the wrapped body, while LogonInfo rides in the SOAP
 * header.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaTestataAtto", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaTestataAttoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, AttoStatoCivile NuoviDati)
{
    /// <summary>
    /// A header member is not part of the wrapped body, so its place does not depend on any Order
    /// value.
    /// </summary>
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public AttoStatoCivile NuoviDati = NuoviDati;

    public RettificaTestataAttoRequest() : this(null, null, null)
    {
    }
}
