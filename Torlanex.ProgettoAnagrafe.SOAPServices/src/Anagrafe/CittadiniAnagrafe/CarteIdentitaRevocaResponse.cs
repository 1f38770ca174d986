/*
 * Carries the reply to CarteIdentitaRevoca: one ResponseInfo body member inside a wrapper element
 * named CarteIdentitaRevocaResponse.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaRevocaResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaRevocaResponse {
    /// <summary>
    /// The element name comes from this field's name, so a rename changes the reply's XML.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo CarteIdentitaRevocaResult;

    public CarteIdentitaRevocaResponse() {
    }

    public CarteIdentitaRevocaResponse(CommonServiceModels.ResponseInfo CarteIdentitaRevocaResult) {
        this.CarteIdentitaRevocaResult = CarteIdentitaRevocaResult;
    }
}
