/*
 * Builds the request message for the RettificaDatiCittadinanza SOAP operation. LogonInfo goes into
 * the SOAP header, and DatiBase then NuoviDati form the body inside a wrapper element named after
 * the operation, all in the same namespace.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IstruttorieAmministrative;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiCittadinanza", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiCittadinanzaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, Cittadinanza NuoviDati)
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    /// <summary>
    /// Order 1 keeps NuoviDati after DatiBase in the body, and the receiver expects that element
    /// sequence.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Cittadinanza NuoviDati = NuoviDati;

    public RettificaDatiCittadinanzaRequest() : this(null, null, null)
    {
    }
}
