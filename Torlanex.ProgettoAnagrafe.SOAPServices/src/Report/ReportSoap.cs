/*
 * Defines the WCF client contract for report operations. Each method maps to one SOAP request
 * whose body and reply are written by XmlSerializer, and the caller awaits a Task for the result.
 * A client built on this interface sends the Action string from each method's attribute with the
 * request. Those strings, the contract namespace and the parameter names must therefore match the
 * remote service exactly. The methods share no state and need no fixed call order.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Report {
    
    
    /// <summary>
    /// ConfigurationName is the name an endpoint entry in configuration must use to bind to this
    /// contract. Namespace becomes the XML namespace of the operation elements. Changing either one
    /// breaks the link to the service.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="Report.ReportSoap")]
    public interface ReportSoap {
        
        /// <summary>
        /// A ReplyAction of "*" lets the client accept a reply whatever action it carries, and
        /// every operation here uses it. SupportFaults=true makes XmlSerializer also handle the
        /// detail of SOAP faults.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Only this operation passes a single request object and gets back a response object. Its
        /// message shape is set by those two types rather than by a parameter list.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ByFormSalva", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ByFormSalvaResponse> ByFormSalvaAsync(ByFormSalvaRequest request);
        
        /// <summary>
        /// Parameter names such as Tipo, Posizione and NomeFile are written as XML element names.
        /// Renaming them changes the message, and the service would no longer find the values.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ByFormGetReport", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report.ReportInfo> ByFormGetReportAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoByForm Tipo, string Posizione, string NomeFile);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ByFormGetReports", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> ByFormGetReportsAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoByForm Tipo, string Posizione);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetReport", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report.ReportInfo> GetReportAsync(string Posizione);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetReportXML", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report.ReportInfo> GetReportXMLAsync(string Posizione);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetTileInfo", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report.TileInfo> GetTileInfoAsync(string UserName);
        
        /// <summary>
        /// Returns a plain Task. The call still waits for the service's reply and surfaces any
        /// fault, but it carries no result value. The parameter name ti is also sent on the wire
        /// exactly as written.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/SetTileInfo", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SetTileInfoAsync(string UserName, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report.TileInfo ti);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetReportXPath", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetReportXPathAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.ReportXPath Tipo, string ReportName);
        
        /// <summary>
        /// The XmlNode result is carried as raw XML taken from the reply rather than mapped to a
        /// typed object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetReportMenu", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetReportMenuAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.ReportXPath Tipo, bool Personalizzati);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetReportMenuCondizione", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetReportMenuCondizioneAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.ReportXPath Tipo, bool Personalizzati, int IDElezione);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetLastUpdate", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.DateTime> GetLastUpdateAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.ReportXPath Tipo);
        
        /// <summary>
        /// XmlSerializer reads the DataSet result from both the schema and the data in the reply,
        /// so the caller gets tables built from that XML.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetReportDS", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetReportDSAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoReport Tipo);
    }
}
