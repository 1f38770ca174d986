/*
 * Defines the wrapped SOAP request for DatiAppartenenzaAlNucleo. It has a LogonInfo header and
 * five ordered body elements: DatiBase, a DRVecchio and a DRNuovo object, and the two strings
 * NuovoCreazioneMotivo and NuovoScadenzaMotivo. WCF builds and reads the XML from these
 * attributes, so their names and Order values define the message.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="DatiAppartenenzaAlNucleo", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class DatiAppartenenzaAlNucleoRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// DRVecchio is written before DRNuovo because of Order 1 and 2. Both are reference types, so
    /// either one stays null unless the caller assigns it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public DatiAppartenenzaAlNucleoDRVecchio DRVecchio;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public DatiAppartenenzaAlNucleoDRNuovo DRNuovo;

    /// <summary>
    /// The two string members follow the DR objects at Orders 3 and 4.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=3)]
    public string NuovoCreazioneMotivo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=4)]
    public string NuovoScadenzaMotivo;
    
    public DatiAppartenenzaAlNucleoRequest()
    {
    }
    
    /// <summary>
    /// Copies each argument into the field of the same name through this., since the parameters
    /// shadow the fields. No value is validated here.
    /// </summary>
    public DatiAppartenenzaAlNucleoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, DatiAppartenenzaAlNucleoDRVecchio DRVecchio, DatiAppartenenzaAlNucleoDRNuovo DRNuovo, string NuovoCreazioneMotivo, string NuovoScadenzaMotivo)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.DRVecchio = DRVecchio;
        this.DRNuovo = DRNuovo;
        this.NuovoCreazioneMotivo = NuovoCreazioneMotivo;
        this.NuovoScadenzaMotivo = NuovoScadenzaMotivo;
    }
}
