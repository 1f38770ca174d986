/*
 * Carries the reply to CarteIdentitaGetDataSetByDataScadenza as one DataSet inside the wrapper
 * element named CarteIdentitaGetDataSetByDataScadenzaResponse.
 */
using System.Data;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaGetDataSetByDataScadenzaResponse", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaGetDataSetByDataScadenzaResponse {
    /// <summary>
    /// A DataSet carries its own schema in its XML form, so the tables and columns a client
    /// receives are set by whatever the service fills in, not by this class.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet CarteIdentitaGetDataSetByDataScadenzaResult;

    public CarteIdentitaGetDataSetByDataScadenzaResponse() {
    }

    public CarteIdentitaGetDataSetByDataScadenzaResponse(DataSet CarteIdentitaGetDataSetByDataScadenzaResult) {
        this.CarteIdentitaGetDataSetByDataScadenzaResult = CarteIdentitaGetDataSetByDataScadenzaResult;
    }
}
