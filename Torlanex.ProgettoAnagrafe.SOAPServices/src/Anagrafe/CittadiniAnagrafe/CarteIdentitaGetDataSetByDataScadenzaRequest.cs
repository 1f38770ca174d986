/*
 * Carries the inputs of CarteIdentitaGetDataSetByDataScadenza: LogonInfo in the SOAP header, then
 * the two DateTime values Dal and Al in the body, in that order.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaGetDataSetByDataScadenza", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaGetDataSetByDataScadenzaRequest {
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Dal and Al are passed through as given. Nothing here requires Dal to be earlier than Al, and
    /// when left unset both are DateTime.MinValue.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public System.DateTime Dal;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public System.DateTime Al;

    public CarteIdentitaGetDataSetByDataScadenzaRequest() {
    }

    /// <summary>
    /// Copies the three arguments into their fields unchanged.
    /// </summary>
    public CarteIdentitaGetDataSetByDataScadenzaRequest(CommonServiceModels.LogonInfo LogonInfo, System.DateTime Dal, System.DateTime Al) {
        this.LogonInfo = LogonInfo;
        this.Dal = Dal;
        this.Al = Al;
    }
}
