/*
 * Defines the WCF message contracts for the documents service. Each request class carries a
 * LogonInfo value as a SOAP header and its arguments as ordered body elements. The response class
 * carries one result element. Every wrapper element uses the same service namespace, so the names,
 * namespaces and Order values together fix the XML that clients must exchange.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService
{
    /// <summary>
    /// IsWrapped puts the body members inside a single element named GetOptions, so renaming
    /// WrapperName changes the element clients must send.
    /// </summary>
    [MessageContract(WrapperName = "GetOptions",
    WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
IsWrapped = true)]
    public class GetOptionsRequest
    {
        
        /// <summary>
        /// Sent in the SOAP header rather than the body, so it travels beside the operation
        /// arguments instead of inside the GetOptions element.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public string XMLOptions;
        
        public GetOptionsRequest()
        {
        }
        
        public GetOptionsRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string XMLOptions)
        {
            this.LogonInfo = LogonInfo;
            this.XMLOptions = XMLOptions;
        }
    }
    
    [MessageContract(WrapperName = "GetOptionsResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetOptionsResponse
    {
        
        /// <summary>
        /// Order 0 makes this the first and only element inside the GetOptionsResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.DocumentoOptions GetOptionsResult;
        
        public GetOptionsResponse()
        {
        }
        
        public GetOptionsResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.DocumentoOptions GetOptionsResult)
        {
            this.GetOptionsResult = GetOptionsResult;
        }
    }

    [MessageContract(WrapperName = "ReadImage",
      WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
      IsWrapped = true)]
    public class ReadImageRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// An int body member defaults to 0 under the empty constructor, so a request built empty
        /// and never assigned sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDDocumento;

        public ReadImageRequest()
        {
        }

        public ReadImageRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDDocumento)
        {
            this.LogonInfo = LogonInfo;
            this.IDDocumento = IDDocumento;
        }
    }
}
