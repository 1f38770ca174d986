/*
 * Carries the inputs of the CarteIdentitaAltroComuneInsertConRevoca operation as one wrapped SOAP
 * message. LogonInfo travels in the SOAP header, and nineteen values travel inside the wrapper
 * element in the fixed sequence given by Order 0 to 18. WCF uses the parameterless constructor to
 * build an empty instance and then fills the public fields while deserializing. Callers can
 * instead use the full constructor, which copies each argument into the field of the same name
 * without any checks.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using ModelsBase = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

/// <summary>
/// EditorBrowsable Advanced only changes how IDE member lists show the class. WrapperName and
/// WrapperNamespace set the XML element that encloses the body, so editing either renames the
/// element that clients must send.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaAltroComuneInsertConRevoca", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaAltroComuneInsertConRevocaRequest {
    /// <summary>
    /// Marked MessageHeader, so it is written into the SOAP header rather than inside the wrapper,
    /// and it takes no part in the Order sequence of the body members.
    /// </summary>
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Order fixes the sequence of elements inside the wrapper, and changing any Order value
    /// changes the XML layout that existing clients produce. Motivo is a non-nullable enum, so an
    /// instance that is never assigned carries the enum's zero value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public ModelsBase.MotiviRevoca Motivo;

    /// <summary>
    /// NumeroDaRevocare and Numero are two separate strings at Order 1 and 2. Nothing in this class
    /// checks that they are non-null or that they differ.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public string NumeroDaRevocare;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 2)]
    public string Numero;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 3)]
    public ModelsBase.TipoDocumentoRiconoscimento Tipo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 4)]
    public int IDCittadino;

    /// <summary>
    /// An unset DateTime holds DateTime.MinValue. Nothing here requires DataScadenza to fall after
    /// DataEmissione.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 5)]
    public System.DateTime DataEmissione;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 6)]
    public System.DateTime DataScadenza;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 7)]
    public int Professione;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 8)]
    public bool ValidaEspatrio;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 9)]
    public bool CIE;

    /// <summary>
    /// Statura is a 16-bit short, so it can only hold values from -32768 to 32767.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 10)]
    public short Statura;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 11)]
    public string Capelli;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 12)]
    public string Occhi;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 13)]
    public string Segni;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 14)]
    public bool RiportaStatoCivile;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 15)]
    public bool RiportaCognomeMarito;

    /// <summary>
    /// Istruttoria and DatiAltroComune are CommonServiceModels types, each serialized as a nested
    /// element inside the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 16)]
    public CommonServiceModels.DatiAvvioProcedimento Istruttoria;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 17)]
    public CommonServiceModels.AltroComune DatiAltroComune;

    /// <summary>
    /// Unlike in CarteIdentitaInsertConRevocaRequest, both this field and Motivo are non-nullable
    /// here, so an unset value becomes the enum's zero value rather than null.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 18)]
    public ModelsBase.TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani;

    /// <summary>
    /// The serializer needs this constructor to create the object before it assigns the fields.
    /// Until then every field keeps its default value.
    /// </summary>
    public CarteIdentitaAltroComuneInsertConRevocaRequest() {
    }

    /// <summary>
    /// Each parameter has the same name as its field, so the this qualifier is what makes each line
    /// write to the field. Without it, every line would assign a parameter to itself and leave the
    /// fields at their defaults.
    /// </summary>
    public CarteIdentitaAltroComuneInsertConRevocaRequest(CommonServiceModels.LogonInfo LogonInfo, ModelsBase.MotiviRevoca Motivo, string NumeroDaRevocare, string Numero, ModelsBase.TipoDocumentoRiconoscimento Tipo, int IDCittadino, System.DateTime DataEmissione, System.DateTime DataScadenza, int Professione, bool ValidaEspatrio, bool CIE, short Statura, string Capelli, string Occhi, string Segni, bool RiportaStatoCivile, bool RiportaCognomeMarito, CommonServiceModels.DatiAvvioProcedimento Istruttoria, CommonServiceModels.AltroComune DatiAltroComune, ModelsBase.TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani) {
        this.LogonInfo = LogonInfo;
        this.Motivo = Motivo;
        this.NumeroDaRevocare = NumeroDaRevocare;
        this.Numero = Numero;
        this.Tipo = Tipo;
        this.IDCittadino = IDCittadino;
        this.DataEmissione = DataEmissione;
        this.DataScadenza = DataScadenza;
        this.Professione = Professione;
        this.ValidaEspatrio = ValidaEspatrio;
        this.CIE = CIE;
        this.Statura = Statura;
        this.Capelli = Capelli;
        this.Occhi = Occhi;
        this.Segni = Segni;
        this.RiportaStatoCivile = RiportaStatoCivile;
        this.RiportaCognomeMarito = RiportaCognomeMarito;
        this.Istruttoria = Istruttoria;
        this.DatiAltroComune = DatiAltroComune;
        this.DichiarazioneDonazioneOrgani = DichiarazioneDonazioneOrgani;
    }
}
