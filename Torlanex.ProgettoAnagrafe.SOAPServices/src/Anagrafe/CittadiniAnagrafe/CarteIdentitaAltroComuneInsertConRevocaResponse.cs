/*
 * Carries the reply to CarteIdentitaAltroComuneInsertConRevoca: a single ResponseInfo body member
 * inside a wrapper element named CarteIdentitaAltroComuneInsertConRevocaResponse, with no headers.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaAltroComuneInsertConRevocaResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaAltroComuneInsertConRevocaResponse {
    /// <summary>
    /// The field name becomes the name of the result element, so renaming the field changes the XML
    /// that clients parse.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo CarteIdentitaAltroComuneInsertConRevocaResult;

    public CarteIdentitaAltroComuneInsertConRevocaResponse() {
    }

    /// <summary>
    /// Stores the ResponseInfo as passed.
    /// </summary>
    public CarteIdentitaAltroComuneInsertConRevocaResponse(CommonServiceModels.ResponseInfo CarteIdentitaAltroComuneInsertConRevocaResult) {
        this.CarteIdentitaAltroComuneInsertConRevocaResult = CarteIdentitaAltroComuneInsertConRevocaResult;
    }
}
