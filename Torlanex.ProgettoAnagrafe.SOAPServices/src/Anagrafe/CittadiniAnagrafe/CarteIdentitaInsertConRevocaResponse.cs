/*
 * Carries the reply to CarteIdentitaInsertConRevoca: one ResponseInfo body member inside a wrapper
 * element named CarteIdentitaInsertConRevocaResponse.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaInsertConRevocaResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaInsertConRevocaResponse {
    /// <summary>
    /// The field name sets the name of the result element, so a rename changes the XML that clients
    /// expect.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo CarteIdentitaInsertConRevocaResult;

    public CarteIdentitaInsertConRevocaResponse() {
    }

    public CarteIdentitaInsertConRevocaResponse(CommonServiceModels.ResponseInfo CarteIdentitaInsertConRevocaResult) {
        this.CarteIdentitaInsertConRevocaResult = CarteIdentitaInsertConRevocaResult;
    }
}
