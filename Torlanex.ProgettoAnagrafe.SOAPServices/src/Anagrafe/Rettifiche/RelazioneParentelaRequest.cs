/*
 * Defines the wrapped SOAP request for RelazioneParentela. It has a LogonInfo header and three
 * ordered body elements: DatiBase, then the int values IDNucleo and NuovaRelazione.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="RelazioneParentela", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class RelazioneParentelaRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// IDNucleo and NuovaRelazione are plain ints at Orders 1 and 2. Either one is sent as 0 when
    /// not set, with no way to mark it absent.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public int IDNucleo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public int NuovaRelazione;
    
    public RelazioneParentelaRequest()
    {
    }
    
    /// <summary>
    /// Assigns the four arguments to their same-named fields, with this. resolving the shadowing.
    /// </summary>
    public RelazioneParentelaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDNucleo, int NuovaRelazione)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.IDNucleo = IDNucleo;
        this.NuovaRelazione = NuovaRelazione;
    }
}
