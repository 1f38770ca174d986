/*
 * Carries the inputs of CarteIdentitaSetStato: LogonInfo in the SOAP header, then a card number
 * and a StatusCarta value in the body, in that order.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using ModelsBase = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaSetStato", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaSetStatoRequest {
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public string Numero;

    /// <summary>
    /// StatusCarta is an enum, so a cast can store an integral value that has no named member, and
    /// the serializer may reject such a value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public ModelsBase.StatusCarta Stato;

    public CarteIdentitaSetStatoRequest() {
    }

    /// <summary>
    /// Copies the three arguments into their fields unchanged.
    /// </summary>
    public CarteIdentitaSetStatoRequest(CommonServiceModels.LogonInfo LogonInfo, string Numero, ModelsBase.StatusCarta Stato) {
        this.LogonInfo = LogonInfo;
        this.Numero = Numero;
        this.Stato = Stato;
    }
}
