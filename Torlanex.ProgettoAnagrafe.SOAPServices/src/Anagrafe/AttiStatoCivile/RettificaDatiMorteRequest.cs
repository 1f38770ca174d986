/*
 * Builds the request message for the RettificaDatiMorte SOAP operation. LogonInfo goes in the SOAP
 * header, then DatiBase and the Morte values follow as ordered body members inside a wrapper
 * element named after the operation.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiMorte", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiMorteRequest(LogonInfo LogonInfo, BaseAtti DatiBase, Morte NuoviDati)
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Morte NuoviDati = NuoviDati;

    /// <summary>
    /// Chains to the primary constructor with nulls, so each field starts unset.
    /// </summary>
    public RettificaDatiMorteRequest() : this(null, null, null)
    {
    }
}
