/*
 * Defines a WCF service contract for calling a remote SOAP service. It offers a connectivity
 * check, several DataSet listings, and insert, read, update and delete of RitoMatrimonio records
 * keyed by a string Codice. Every operation is task-based, so WCF maps a name such as InsertAsync
 * to the SOAP operation Insert and sends the fixed Action URI shown. XmlSerializer formats the
 * messages and also the faults. The contract itself imposes no order of calls.
 */
using ProgettoAnagrafe.SOAPService.ServicesModels;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.RitiMatrimonio {
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    
    
    /// <summary>
    /// Namespace sets the XML namespace of the message elements and must match the remote service.
    /// ConfigurationName is the name that an endpoint's contract setting in configuration has to
    /// reference.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.RitiMatrimonioSoap")]
    public interface RitiMatrimonioSoap {
        
        /// <summary>
        /// ReplyAction="*" lets the response carry any Action header rather than a fixed one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// A DataSet travels as XML with its schema inline, so the caller gets tables and columns
        /// without a shared row type. IData is listed as a known type for the serializer.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Returns only the description string for the given Codice rather than a DataSet row.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Parameter names become element names in the request body, so renaming them changes the
        /// wire format. Values of the TipoRito, TipoCelebrante and TipoCulto enums are written by
        /// name under XmlSerializer.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Codice, string Descrizione, TipoRito Tipologia, TipoCelebrante Celebrante, bool LetturaArticoliCC, TipoCulto Culto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<RitoMatrimonio> ReadAsync(string Codice);
        
        /// <summary>
        /// Takes the same fields as Insert, with Codice identifying the record to change, and
        /// reports its outcome as an SQLResult like Insert and Delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(string Codice, string Descrizione, TipoRito Tipologia, TipoCelebrante Celebrante, bool LetturaArticoliCC, TipoCulto Culto);
        
        /// <summary>
        /// The GetSchema Action URI is identical to the one in RubricheSoap, so the two contracts
        /// are told apart only by the endpoint each is bound to.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetSchemaAsync();
    }
}
