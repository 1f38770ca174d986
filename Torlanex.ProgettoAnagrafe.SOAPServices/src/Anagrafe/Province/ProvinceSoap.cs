/*
 * Declares the WCF client contract for a SOAP service over province records. It offers a
 * connectivity check, two DataSet listings, a description lookup by code, and insert, delete, read
 * and update calls. Each operation returns a Task, so a channel or client built on this interface
 * calls it asynchronously. Each call is matched to the server by its Action URI, not by the method
 * name.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Province
{
    using System.ServiceModel;


    /// <summary>
    /// WCF uses ConfigurationName to find this contract's endpoint settings in configuration, so
    /// the two must change together. Namespace must equal the one the service publishes, or the
    /// SOAP messages will not match.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ProvinceSoap")]
    public interface ProvinceSoap
    {
        
        /// <summary>
        /// A ReplyAction of "*" accepts a reply with any action header. SupportFaults=true makes
        /// faults go through XmlSerializer too. This is the only operation here without a
        /// ServiceKnownType entry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// ServiceKnownType registers IData with the serializer for this operation. The reply
        /// becomes a System.Data.DataSet whose tables are defined by the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Takes the record key as a string and returns only its description text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// The serializer names the message's XML elements after these parameters, so renaming one
        /// changes what the service receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Sigla, string Descrizione, string CodiceProvincia, string Regione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista ElettoraleListaAggiuntaUsa, int ElettoraleListaAggiuntaDurata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Read returns the shared Provincia model rather than a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Provincia> ReadAsync(string Codice);
        
        /// <summary>
        /// Update takes the same parameters, in the same order, as Insert.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string Sigla, string Descrizione, string CodiceProvincia, string Regione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista ElettoraleListaAggiuntaUsa, int ElettoraleListaAggiuntaDurata);
    }
}
