/*
 * Carries the inputs of CarteIdentitaRinnova. LogonInfo travels in the SOAP header, and the body
 * shares its first five members, Procedimento through Numero at Order 0 to 4, with
 * CarteIdentitaRevocaRequest. In place of Motivo and RipresaCarico, it ends with NuovaScadenza at
 * Order 5.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaRinnova", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaRinnovaRequest {
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Written as a nested element at Order 0, the same position it holds in the revocation
    /// request.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.DatiAvvioProcedimento Procedimento;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public System.DateTime DataInizio;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 2)]
    public string Note;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 3)]
    public System.DateTime DataComunicazione;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 4)]
    public string Numero;

    /// <summary>
    /// NuovaScadenza is sent as given. Nothing here compares it with DataInizio or any other date,
    /// and it is DateTime.MinValue when unset.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 5)]
    public System.DateTime NuovaScadenza;

    public CarteIdentitaRinnovaRequest() {
    }

    /// <summary>
    /// Copies all seven arguments into their fields unchanged.
    /// </summary>
    public CarteIdentitaRinnovaRequest(CommonServiceModels.LogonInfo LogonInfo, CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Numero, System.DateTime NuovaScadenza) {
        this.LogonInfo = LogonInfo;
        this.Procedimento = Procedimento;
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Numero = Numero;
        this.NuovaScadenza = NuovaScadenza;
    }
}
