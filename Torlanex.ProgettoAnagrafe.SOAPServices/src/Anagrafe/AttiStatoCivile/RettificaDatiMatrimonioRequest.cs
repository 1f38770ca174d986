/*
 * Builds the request message for the RettificaDatiMatrimonio SOAP operation. LogonInfo travels in
 * the header, and a body holding DatiBase and the Matrimonio values in NuoviDati sits inside an
 * element named after the operation.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiMatrimonio", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiMatrimonioRequest(LogonInfo LogonInfo, BaseAtti DatiBase, Matrimonio NuoviDati)
{
    /// <summary>
    /// As a header, LogonInfo is read apart from the wrapped body members.
    /// </summary>
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Matrimonio NuoviDati = NuoviDati;

    /// <summary>
    /// Creates an instance with all three fields null.
    /// </summary>
    public RettificaDatiMatrimonioRequest() : this(null, null, null)
    {
    }
}
