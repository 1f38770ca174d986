/*
 * Defines the wrapped SOAP request for DatiDecesso. It has a LogonInfo header, then DatiBase and
 * five ordered body elements: DecessoData, its TipoData kind, DecessoPerfezionamento, the int
 * DecessoComune and the Atto object DecessoAtti. The attributes alone decide how WCF lays these
 * out in XML.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using System;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[System.ServiceModel.MessageContractAttribute(WrapperName="DatiDecesso", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class DatiDecessoRequest
{
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    /// <summary>
    /// DecessoData and DecessoPerfezionamento are non-nullable DateTime values. When unset they are
    /// sent as DateTime.MinValue, not omitted.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public System.DateTime DecessoData;

    /// <summary>
    /// DecessoDataTipo follows the date at Order 2 and uses the same TipoData type as
    /// NascitaDataTipo in the CognomeNome request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public TipoData DecessoDataTipo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=3)]
    public System.DateTime DecessoPerfezionamento;

    /// <summary>
    /// A plain int, so 0 goes out when nothing is assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=4)]
    public int DecessoComune;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=5)]
    public Atto DecessoAtti;
    
    public DatiDecessoRequest()
    {
    }
    
    /// <summary>
    /// Assigns every argument to its like-named field through this., because the parameters shadow
    /// the fields. DecessoAtti and DatiBase may be null.
    /// </summary>
    public DatiDecessoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, System.DateTime DecessoData, TipoData DecessoDataTipo, System.DateTime DecessoPerfezionamento, int DecessoComune, Atto DecessoAtti)
    {
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.DecessoData = DecessoData;
        this.DecessoDataTipo = DecessoDataTipo;
        this.DecessoPerfezionamento = DecessoPerfezionamento;
        this.DecessoComune = DecessoComune;
        this.DecessoAtti = DecessoAtti;
    }
}
