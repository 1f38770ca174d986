/*
 * Builds the request message for the RettificaDatiNascita SOAP operation. LogonInfo goes in the
 * SOAP header, and DatiBase followed by the Nascita values in NuoviDati form the wrapped body.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiNascita", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiNascitaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, Nascita NuoviDati)
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    /// <summary>
    /// Order 0 makes DatiBase the first element inside the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Nascita NuoviDati = NuoviDati;

    /// <summary>
    /// All three fields start null here.
    /// </summary>
    public RettificaDatiNascitaRequest() : this(null, null, null)
    {
    }
}
