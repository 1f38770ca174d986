/*
 * Defines the wrapped SOAP request for RettDaAtto. It has a LogonInfo header and ten ordered body
 * elements that reuse field shapes from other requests here. The long IdSchedaSoggettoANPR and the
 * int NascitaComune also appear in CognomeNome, NascitaAtti matches DatiNascita, and the six
 * parent fields match PaternitaMaternitaConiuge but sit at different Order positions.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[System.ServiceModel.MessageContractAttribute(WrapperName="RettDaAtto", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class RettDaAttoRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// IdSchedaSoggettoANPR is a long, as in CognomeNome, and NascitaComune an int. Both go out as
    /// 0 when unset.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public long IdSchedaSoggettoANPR;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public int NascitaComune;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=3)]
    public Atto NascitaAtti;

    /// <summary>
    /// The parent fields start at Order 4 here, not at 1 as in PaternitaMaternitaConiuge. Copying
    /// values between the two classes must go by field name, not by Order.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=4)]
    public int Paternita;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=5)]
    public string PaternitaCognome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=6)]
    public string PaternitaNome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=7)]
    public int Maternita;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=8)]
    public string MaternitaCognome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=9)]
    public string MaternitaNome;
    
    public RettDaAttoRequest()
    {
    }
    
    /// <summary>
    /// Takes eleven arguments in field order and stores each one through this., since the
    /// parameters shadow the fields. No value is validated.
    /// </summary>
    public RettDaAttoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, long IdSchedaSoggettoANPR, int NascitaComune, Atto NascitaAtti, int Paternita, string PaternitaCognome, string PaternitaNome, int Maternita, string MaternitaCognome, string MaternitaNome)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.IdSchedaSoggettoANPR = IdSchedaSoggettoANPR;
        this.NascitaComune = NascitaComune;
        this.NascitaAtti = NascitaAtti;
        this.Paternita = Paternita;
        this.PaternitaCognome = PaternitaCognome;
        this.PaternitaNome = PaternitaNome;
        this.Maternita = Maternita;
        this.MaternitaCognome = MaternitaCognome;
        this.MaternitaNome = MaternitaNome;
    }
}
