/*
 * Carries the reply to CarteIdentitaRinnova: one ResponseInfo body member inside a wrapper element
 * named CarteIdentitaRinnovaResponse.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaRinnovaResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaRinnovaResponse {
    /// <summary>
    /// The field name sets the name of the result element that clients read.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo CarteIdentitaRinnovaResult;

    public CarteIdentitaRinnovaResponse() {
    }

    public CarteIdentitaRinnovaResponse(CommonServiceModels.ResponseInfo CarteIdentitaRinnovaResult) {
        this.CarteIdentitaRinnovaResult = CarteIdentitaRinnovaResult;
    }
}
