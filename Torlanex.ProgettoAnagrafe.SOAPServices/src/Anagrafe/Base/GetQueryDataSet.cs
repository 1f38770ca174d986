/*
 * Defines WCF message contracts for two operations. GetQueryDataSet sends an AuthInfo SOAP header
 * with three strings and gets back a DataSet. GetNewClient sends an empty request and gets back a
 * byte array. Each class is wrapped, so its body members travel inside one element named by
 * WrapperName in the shared namespace. Each class has an empty constructor and a constructor that
 * fills every field.
 */
#nullable disable
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQueryDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetQueryDataSetRequest
    {
        /// <summary>
        /// Sent as a SOAP header rather than inside the GetQueryDataSet wrapper, so it takes no
        /// Order and stays apart from the body members below.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public AuthInfo AuthInfo;

        /// <summary>
        /// No Name is set, so the field name Query becomes the XML element name, and renaming the
        /// field changes the wire format. Order 0 places it first inside the wrapper, ahead of
        /// DataSetName and DataTableName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Query;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string DataSetName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string DataTableName;

        public GetQueryDataSetRequest()
        {
        }

        public GetQueryDataSetRequest(AuthInfo AuthInfo, string Query, string DataSetName, string DataTableName)
        {
            this.AuthInfo = AuthInfo;
            this.Query = Query;
            this.DataSetName = DataSetName;
            this.DataTableName = DataTableName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQueryDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetQueryDataSetResponse
    {
        /// <summary>
        /// The whole DataSet is the single body member, so its tables and rows are serialized as
        /// XML inside the GetQueryDataSetResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetQueryDataSetResult;

        public GetQueryDataSetResponse()
        {
        }

        public GetQueryDataSetResponse(System.Data.DataSet GetQueryDataSetResult)
        {
            this.GetQueryDataSetResult = GetQueryDataSetResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNewClient", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetNewClientRequest
    {
        /// <summary>
        /// Has no header and no body members, so the request body is just an empty GetNewClient
        /// wrapper element.
        /// </summary>
        public GetNewClientRequest()
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNewClientResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetNewClientResponse
    {
        /// <summary>
        /// The XmlElement DataType marks the array as base64Binary for XmlSerializer, so the bytes
        /// travel as base64 text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        [System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] GetNewClientResult;

        public GetNewClientResponse()
        {
        }

        public GetNewClientResponse(byte[] GetNewClientResult)
        {
            this.GetNewClientResult = GetNewClientResult;
        }
    }
}
