/*
 * Builds the request message for the RettificaDatiUnioneCivile SOAP operation. LogonInfo travels
 * as a SOAP header, while DatiBase and the UnioneCivile values in NuoviDati form the body inside a
 * wrapper element named after the operation.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiUnioneCivile", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiUnioneCivileRequest(LogonInfo LogonInfo, BaseAtti DatiBase, UnioneCivile NuoviDati)
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    /// <summary>
    /// Order 1 keeps NuoviDati after DatiBase. Swapping the orders changes the body layout the
    /// other side reads.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public UnioneCivile NuoviDati = NuoviDati;

    public RettificaDatiUnioneCivileRequest() : this(null, null, null)
    {
    }
}
