/*
 * Carries the inputs of CarteIdentitaInsertConRevoca: LogonInfo in the SOAP header and
 * twenty-three body members at Order 0 to 22. Compared with the AltroComune variant, it drops
 * Istruttoria and DatiAltroComune. In their place it adds CodiceUfficio, Duplicato, Note,
 * NoteDiQuarta, Immagini and TitoloStudio before DichiarazioneDonazioneOrgani. It also makes
 * Motivo and DichiarazioneDonazioneOrgani nullable.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using ModelsBase = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaInsertConRevoca", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaInsertConRevocaRequest {
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// The field is nullable, but the full constructor takes a non-nullable MotiviRevoca. An
    /// instance built through that constructor therefore always has a value, and null appears only
    /// through the parameterless constructor or deserialization.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public ModelsBase.MotiviRevoca? Motivo;

    /// <summary>
    /// Both card-number strings are stored as given, with no null or format check in this class.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public string NumeroDaRevocare;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 2)]
    public string Numero;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 3)]
    public ModelsBase.TipoDocumentoRiconoscimento Tipo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 4)]
    public int IDCittadino;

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
    /// CodiceUfficio, like Professione and TitoloStudio, is a plain int. An unset instance sends
    /// zero for it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 16)]
    public int CodiceUfficio;

    /// <summary>
    /// Duplicato defaults to false when an instance is built empty and never assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 17)]
    public bool Duplicato;

    /// <summary>
    /// Note and NoteDiQuarta are free-form strings with no length or null check here.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 18)]
    public string Note;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 19)]
    public string NoteDiQuarta;

    /// <summary>
    /// Serialized as one nested element at Order 20. With the parameterless constructor it keeps
    /// its default until assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 20)]
    public Immagini Immagini;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 21)]
    public int TitoloStudio;

    /// <summary>
    /// Nullable like Motivo. The full constructor takes the non-nullable enum, so an instance built
    /// through it always sets a value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 22)]
    public ModelsBase.TipoDichiarazioneDonazioneOrgani? DichiarazioneDonazioneOrgani;

    /// <summary>
    /// The serializer builds the object through this constructor before filling the fields, which
    /// leaves both nullable fields null until they are read or assigned.
    /// </summary>
    public CarteIdentitaInsertConRevocaRequest() {
    }

    /// <summary>
    /// The parameters follow the same sequence as Order 0 to 22, with LogonInfo first. Keeping that
    /// sequence makes it easy to check the arguments against the attributes when a member is added.
    /// </summary>
    public CarteIdentitaInsertConRevocaRequest(CommonServiceModels.LogonInfo LogonInfo, ModelsBase.MotiviRevoca Motivo, string NumeroDaRevocare, string Numero, ModelsBase.TipoDocumentoRiconoscimento Tipo, int IDCittadino, System.DateTime DataEmissione, System.DateTime DataScadenza, int Professione, bool ValidaEspatrio, bool CIE, short Statura, string Capelli, string Occhi, string Segni, bool RiportaStatoCivile, bool RiportaCognomeMarito, int CodiceUfficio, bool Duplicato, string Note, string NoteDiQuarta, Immagini Immagini, int TitoloStudio, ModelsBase.TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani) {
        this.LogonInfo = LogonInfo;
        // The implicit conversion from MotiviRevoca to MotiviRevoca? always produces a value with
        // HasValue true. The same happens for DichiarazioneDonazioneOrgani further down.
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
        this.CodiceUfficio = CodiceUfficio;
        this.Duplicato = Duplicato;
        this.Note = Note;
        this.NoteDiQuarta = NoteDiQuarta;
        this.Immagini = Immagini;
        this.TitoloStudio = TitoloStudio;
        this.DichiarazioneDonazioneOrgani = DichiarazioneDonazioneOrgani;
    }
}
