/*
 * Holds wrapped message types for two operations of a SOAP service in the tempuri.org namespace.
 * One operation returns a DataSet and the other returns a file as bytes. The file request sends
 * LogonInfo in the SOAP header and IdRichiesta in the body, and its response carries the bytes
 * back as base64. Each class pairs a parameterless constructor for deserialization with one that
 * sets every member.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ANPRServices {
    using System.Data;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The single body member carries the DataSet result inside the wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResult;
        
        public GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResponse()
        {
        }
        
        public GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResponse(System.Data.DataSet GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResult)
        {
            this.GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResult = GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaResult;
        }
    }

    /// <summary>
    /// The wire uses WrapperName, not the class name, so the body element is
    /// GetFileANPRRichiestaOnlineAllegatoRichiesta without the Request suffix.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileANPRRichiestaOnlineAllegatoRichiesta", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFileANPRRichiestaOnlineAllegatoRichiestaRequest
    {
        
        /// <summary>
        /// MessageHeader places LogonInfo in the SOAP header outside the wrapper element, which is
        /// why it has no Order.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int IdRichiesta;
        
        public GetFileANPRRichiestaOnlineAllegatoRichiestaRequest()
        {
        }
        
        public GetFileANPRRichiestaOnlineAllegatoRichiestaRequest(CommonServiceModels.LogonInfo LogonInfo, int IdRichiesta)
        {
            this.LogonInfo = LogonInfo;
            this.IdRichiesta = IdRichiesta;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileANPRRichiestaOnlineAllegatoRichiestaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFileANPRRichiestaOnlineAllegatoRichiestaResponse
    {
        
        /// <summary>
        /// base64Binary sends the file as base64 text, which is decoded into this array when the
        /// reply is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileANPRRichiestaOnlineAllegatoRichiestaResult;
        
        public GetFileANPRRichiestaOnlineAllegatoRichiestaResponse()
        {
        }
        
        public GetFileANPRRichiestaOnlineAllegatoRichiestaResponse(byte[] GetFileANPRRichiestaOnlineAllegatoRichiestaResult)
        {
            this.GetFileANPRRichiestaOnlineAllegatoRichiestaResult = GetFileANPRRichiestaOnlineAllegatoRichiestaResult;
        }
    }
}
