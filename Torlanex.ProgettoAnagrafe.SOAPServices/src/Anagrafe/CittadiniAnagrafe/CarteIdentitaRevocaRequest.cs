/*
 * Carries the inputs of CarteIdentitaRevoca: LogonInfo in the SOAP header, then seven body members
 * at Order 0 to 6. These are the procedure data, two dates, a note, the card number, a
 * MotiviRevocaManuale reason and the RipresaCarico flag. Either constructor may be used: the
 * parameterless one for the serializer, the full one to set every field at once.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using ModelsBase = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaRevoca", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaRevocaRequest {
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Procedimento is a CommonServiceModels type written as a nested element at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.DatiAvvioProcedimento Procedimento;

    /// <summary>
    /// DataInizio and DataComunicazione are independent values, and no order between them is
    /// enforced here. Both are DateTime.MinValue when unset.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public System.DateTime DataInizio;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 2)]
    public string Note;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 3)]
    public System.DateTime DataComunicazione;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 4)]
    public string Numero;

    /// <summary>
    /// MotiviRevocaManuale is a different enum type from the MotiviRevoca used by the
    /// insert-with-revocation requests. A value of one type can only be assigned to the other
    /// through an explicit cast.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 5)]
    public ModelsBase.MotiviRevocaManuale Motivo;

    /// <summary>
    /// A bool defaults to false, so an instance built empty sends false unless the flag is
    /// assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 6)]
    public bool RipresaCarico;

    public CarteIdentitaRevocaRequest() {
    }

    /// <summary>
    /// Copies all eight arguments into their fields unchanged.
    /// </summary>
    public CarteIdentitaRevocaRequest(CommonServiceModels.LogonInfo LogonInfo, CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Numero, ModelsBase.MotiviRevocaManuale Motivo, bool RipresaCarico) {
        this.LogonInfo = LogonInfo;
        this.Procedimento = Procedimento;
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Numero = Numero;
        this.Motivo = Motivo;
        this.RipresaCarico = RipresaCarico;
    }
}
