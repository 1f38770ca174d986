/*
 * Carries the reply to CarteIdentitaInsertImage: one ResponseInfo body member inside a wrapper
 * element named CarteIdentitaInsertImageResponse.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaInsertImageResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaInsertImageResponse {
    /// <summary>
    /// The element name comes from this field's name, and clients rely on it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo CarteIdentitaInsertImageResult;

    public CarteIdentitaInsertImageResponse() {
    }

    public CarteIdentitaInsertImageResponse(CommonServiceModels.ResponseInfo CarteIdentitaInsertImageResult) {
        this.CarteIdentitaInsertImageResult = CarteIdentitaInsertImageResult;
    }
}
