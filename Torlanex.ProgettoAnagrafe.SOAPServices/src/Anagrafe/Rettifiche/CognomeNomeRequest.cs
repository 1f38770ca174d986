/*
 * Defines the wrapped SOAP request message for the CognomeNome operation. It carries a LogonInfo
 * SOAP header and thirteen ordered body elements: the DatiBase block, then strings, dates, numeric
 * codes and the TipoSesso and TipoData values. The class only holds data. WCF reads the attributes
 * to turn an instance into XML and back, so changing any name, namespace or Order here changes the
 * message on the wire.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using System;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// IsWrapped=true puts every body member inside a single CognomeNome element in the service
/// namespace. Renaming WrapperName renames that element, and the request's XML would then have a
/// different shape.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="CognomeNome", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class CognomeNomeRequest
{
    /// <summary>
    /// Serialized as a SOAP header, not inside the CognomeNome wrapper, so it travels apart from
    /// the body values. Every request class shown here declares this same header field.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.registry-services.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Order fixes the element sequence inside the wrapper, from 0 for DatiBase up to 12 for
    /// CittadinanzaDataValidita. A new member needs an Order that keeps the sequence the receiving
    /// side expects.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public BaseAtti DatiBase;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=1)]
    public string Cognome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=2)]
    public string Nome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=3)]
    public TipoSesso Sesso;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=4)]
    public string CodiceFiscale;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=5)]
    public string Cittadinanza;

    /// <summary>
    /// DateTime is a value type, so an unassigned date is still sent as DateTime.MinValue rather
    /// than left out. The long and int fields below likewise go out as 0 when unset.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=6)]
    public System.DateTime DataInizioResidenza;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=7)]
    public long IdSchedaSoggettoANPR;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=8)]
    public System.DateTime NascitaData;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=9)]
    public TipoData NascitaDataTipo;

    /// <summary>
    /// NascitaData, NascitaDataTipo and NascitaPerfezionamento sit at Orders 8 to 10. NascitaComune
    /// follows at 11 as a plain int with no nullable form.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=10)]
    public System.DateTime NascitaPerfezionamento;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=11)]
    public int NascitaComune;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=12)]
    public System.DateTime CittadinanzaDataValidita;
    
    /// <summary>
    /// Leaves reference fields null and value fields at their defaults, for callers that fill the
    /// message field by field.
    /// </summary>
    public CognomeNomeRequest()
    {
    }
    
    /// <summary>
    /// Takes one argument per field in declaration order and assigns each one without checking it.
    /// A null string or DatiBase passes straight through to serialization.
    /// </summary>
    public CognomeNomeRequest(LogonInfo LogonInfo, BaseAtti DatiBase, string Cognome, string Nome, TipoSesso Sesso, string CodiceFiscale, string Cittadinanza, System.DateTime DataInizioResidenza, long IdSchedaSoggettoANPR, System.DateTime NascitaData, TipoData NascitaDataTipo, System.DateTime NascitaPerfezionamento, int NascitaComune, System.DateTime CittadinanzaDataValidita)
    {
        // Each parameter has the same name as its field and shadows it. The this. qualifier is
        // what makes each assignment reach the field instead of reassigning the parameter.
        this.LogonInfo = LogonInfo;
        this.DatiBase = DatiBase;
        this.Cognome = Cognome;
        this.Nome = Nome;
        this.Sesso = Sesso;
        this.CodiceFiscale = CodiceFiscale;
        this.Cittadinanza = Cittadinanza;
        this.DataInizioResidenza = DataInizioResidenza;
        this.IdSchedaSoggettoANPR = IdSchedaSoggettoANPR;
        this.NascitaData = NascitaData;
        this.NascitaDataTipo = NascitaDataTipo;
        this.NascitaPerfezionamento = NascitaPerfezionamento;
        this.NascitaComune = NascitaComune;
        this.CittadinanzaDataValidita = CittadinanzaDataValidita;
    }
}
