/*
 * Defines the wrapped SOAP request for PaternitaMaternitaConiuge. It has a LogonInfo header, then
 * DatiBase and seven ordered body elements: two int-plus-two-string groups for Paternita and
 * Maternita, and a single int Coniuge. WCF serializes them in Order sequence inside a
 * PaternitaMaternitaConiuge element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="PaternitaMaternitaConiuge", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class PaternitaMaternitaConiugeRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// Paternita, PaternitaCognome and PaternitaNome occupy Orders 1 to 3, and the Maternita trio
    /// repeats the pattern at 4 to 6. RettDaAtto sends the same six fields at Orders 4 to 9.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public int Paternita;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public string PaternitaCognome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=3)]
    public string PaternitaNome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=4)]
    public int Maternita;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=5)]
    public string MaternitaCognome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=6)]
    public string MaternitaNome;

    /// <summary>
    /// The last body element. As an int it is sent as 0 when never assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=7)]
    public int Coniuge;
    
    public PaternitaMaternitaConiugeRequest()
    {
    }
    
    /// <summary>
    /// Copies all nine arguments into their fields through this., since every parameter shadows a
    /// field of the same name. Nothing is checked.
    /// </summary>
    public PaternitaMaternitaConiugeRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int Paternita, string PaternitaCognome, string PaternitaNome, int Maternita, string MaternitaCognome, string MaternitaNome, int Coniuge)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.Paternita = Paternita;
        this.PaternitaCognome = PaternitaCognome;
        this.PaternitaNome = PaternitaNome;
        this.Maternita = Maternita;
        this.MaternitaCognome = MaternitaCognome;
        this.MaternitaNome = MaternitaNome;
        this.Coniuge = Coniuge;
    }
}
