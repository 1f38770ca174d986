/*
 * Carries the reply to CarteIdentitaSetStato: one ResponseInfo body member inside a wrapper
 * element named CarteIdentitaSetStatoResponse.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaSetStatoResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaSetStatoResponse {
    /// <summary>
    /// The element name comes from this field's name, so renaming the field changes the XML clients
    /// parse.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo CarteIdentitaSetStatoResult;

    public CarteIdentitaSetStatoResponse() {
    }

    public CarteIdentitaSetStatoResponse(CommonServiceModels.ResponseInfo CarteIdentitaSetStatoResult) {
        this.CarteIdentitaSetStatoResult = CarteIdentitaSetStatoResult;
    }
}
