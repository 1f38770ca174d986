/*
 * Defines the wrapped SOAP request for DatiNascita, the smallest request shown. It has a LogonInfo
 * header, then the DatiBase block at Order 0 and one Atto object, NascitaAtti, at Order 1.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[System.ServiceModel.MessageContractAttribute(WrapperName="DatiNascita", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class DatiNascitaRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// A reference field, so it is null until assigned. The same Atto type is sent as NascitaAtti
    /// in RettDaAtto.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public Atto NascitaAtti;
    
    public DatiNascitaRequest()
    {
    }
    
    /// <summary>
    /// Sets the three fields from the same-named parameters, using this. to get past the shadowing.
    /// </summary>
    public DatiNascitaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, Atto NascitaAtti)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.NascitaAtti = NascitaAtti;
    }
}
