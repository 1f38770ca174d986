/*
 * Carries the inputs of CarteIdentitaInsertImage: LogonInfo in the SOAP header, then a card
 * number, a TipoImmagine value and the raw image bytes in the body, in that order.
 */
using CommonServiceModels = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using ModelsBase = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "CarteIdentitaInsertImage", WrapperNamespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CarteIdentitaInsertImageRequest {
    [MessageHeader(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 0)]
    public string Numero;

    /// <summary>
    /// TipoImmagine is an enum, so an instance that is never assigned carries its zero value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 1)]
    public ModelsBase.TipoImmagine Tipo;

    /// <summary>
    /// XmlElement with DataType base64Binary tells XmlSerializer to write the array as base64 text,
    /// and it only takes effect when XmlSerializer handles the contract. Base64 makes the payload
    /// about a third larger: 30,000 bytes become 40,000 characters.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-service.example/webservice/progettoanagrafe", Order = 2)]
    [XmlElement(DataType = "base64Binary")]
    public byte[] Image;

    public CarteIdentitaInsertImageRequest() {
    }

    /// <summary>
    /// Image keeps the same array reference that was passed in, so any change to that array before
    /// sending shows up in the message.
    /// </summary>
    public CarteIdentitaInsertImageRequest(CommonServiceModels.LogonInfo LogonInfo, string Numero, ModelsBase.TipoImmagine Tipo, byte[] Image) {
        this.LogonInfo = LogonInfo;
        this.Numero = Numero;
        this.Tipo = Tipo;
        this.Image = Image;
    }
}
