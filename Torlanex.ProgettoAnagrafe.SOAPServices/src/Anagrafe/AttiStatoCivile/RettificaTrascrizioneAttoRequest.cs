/*
 * Builds the request message for the RettificaTrascrizioneAtto SOAP operation. LogonInfo goes in
 * the SOAP header, then DatiBase and a DatiDaTrascrivere value in NuoviDati follow as ordered body
 * members inside a wrapper named after the operation.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaTrascrizioneAtto", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaTrascrizioneAttoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, DatiDaTrascrivere NuoviDati)
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo = LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public BaseAtti DatiBase = DatiBase;

    /// <summary>
    /// Order 1 places NuoviDati second in the body, after DatiBase.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public DatiDaTrascrivere NuoviDati = NuoviDati;

    /// <summary>
    /// Creates an instance with every field null.
    /// </summary>
    public RettificaTrascrizioneAttoRequest() : this(null, null, null)
    {
    }
}
