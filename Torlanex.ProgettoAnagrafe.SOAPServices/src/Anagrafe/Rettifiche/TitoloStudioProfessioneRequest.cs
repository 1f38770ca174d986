/*
 * Defines the wrapped SOAP request for TitoloStudioProfessione. It has a LogonInfo header, then
 * DatiBase followed by two int codes, TitoloStudio and Professione, serialized in Order inside a
 * TitoloStudioProfessione element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="TitoloStudioProfessione", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class TitoloStudioProfessioneRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// Both codes are plain ints at Orders 1 and 2. An unassigned one is sent as 0, which the
    /// receiving side cannot tell apart from an explicit 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public int TitoloStudio;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public int Professione;
    
    public TitoloStudioProfessioneRequest()
    {
    }
    
    /// <summary>
    /// Copies the four arguments to their fields through this., because each parameter has the same
    /// name as its field.
    /// </summary>
    public TitoloStudioProfessioneRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int TitoloStudio, int Professione)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.TitoloStudio = TitoloStudio;
        this.Professione = Professione;
    }
}
