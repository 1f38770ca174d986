/*
 * XmlSerializer enum: FISICO is 0 and the default, GIURIDICO 1; AnonymousType makes its schema
 * type anonymous.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
    public enum TipiRelazioneParentela {
        
        /// <remarks/>
        FISICO,
        
        /// <remarks/>
        GIURIDICO,

    }
}
