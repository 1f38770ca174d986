/*
 * Declares the client-side WCF contract for the MotiviEmissione service. Its operations cover a
 * schema read, a connectivity check, three dataset queries, a description lookup, and insert,
 * delete, read and update of single records. Insert and Update each take one argument object
 * instead of a field list, and every code is a string. Every operation registers IData as a known
 * type and returns a Task, and calls go to the endpoint configured under the ConfigurationName.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MotiviEmissione
{
    /// <summary>
    /// The Namespace and the bare operation names in the Actions are the same as in the other
    /// contracts here. The configured endpoint, not the Action, therefore determines which service
    /// answers.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.MotiviEmissioneSoap")]
    public interface MotiviEmissioneSoap {
        
        /// <summary>
        /// Takes no arguments and returns a DataSet through XML serialization.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Returns only a bool. Unlike TestConnettivita in the event-places contract, this
        /// operation does register IData as a known type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// Returns every row the service chooses to send, with no filter argument.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// The FiltroDisattivi value is sent as a body element named Filtro, so the parameter name
        /// must stay as it is for the service to read it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetByStatus", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetByStatusAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroDisattivi Filtro);
        
        /// <summary>
        /// Takes no arguments here, whereas the event-places contract passes a FiltroUsa and the
        /// MotiviIscrizione contract passes a SchemaUtilizzo to operations of the same name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Codice is a string in this contract, while the event-places contract uses an int for the
        /// same operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Takes one MotiviEmissioneInsertArgs object, written as an element named lInsertArgs, and
        /// returns an SQLResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(MotiviEmissioneInsertArgs lInsertArgs);
        
        /// <summary>
        /// Identifies the record by its string Codice and returns the same SQLResult type as Insert
        /// and Update.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Returns a typed MotivoEmissione built by the XmlSerializer from the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<MotivoEmissione> ReadAsync(string Codice);
        
        /// <summary>
        /// Takes one MotiviEmissioneUpdateArgs object written as lUpdateArgs, with no separate
        /// Codice. Anything that identifies the record must therefore be inside that object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(MotiviEmissioneUpdateArgs lUpdateArgs);
    }
}
