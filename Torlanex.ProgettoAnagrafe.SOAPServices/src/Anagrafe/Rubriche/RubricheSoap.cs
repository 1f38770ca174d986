/*
 * Defines a WCF service contract for Rubrica entries. It lets a caller look up reference types and
 * list entries as DataSets at three levels of filtering. It can also insert entries and read,
 * update and delete them by an integer Codice. Entries are grouped by a TipoElementoRubrica kind
 * and an IDTipo, which GetDataSet filters on and which Insert and Update write. Every operation is
 * task-based and formatted by XmlSerializer with fault support, and sends an Action URI under the
 * namespace shared with RitiMatrimonioSoap. The contract itself imposes no order of calls.
 */
using SOAPServices;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rubriche {
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    
    
    /// <summary>
    /// Uses the same XML namespace as RitiMatrimonioSoap. ConfigurationName must match the contract
    /// setting of the endpoint configured for this service.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.RubricheSoap")]
    public interface RubricheSoap {
        
        /// <summary>
        /// Takes the kind of entry and returns a DataSet of reference types for it; the
        /// TipoElementoRubrica value is sent by its enum name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetTipoRiferimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetTipoRiferimentoAsync(TipoElementoRubrica Tipo);
        
        /// <summary>
        /// GetSchema and TestConnettivita carry the same Action URIs as in RitiMatrimonioSoap, so
        /// each contract needs its own endpoint address for its messages to reach the right
        /// service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetSchemaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Filters the listing by both TipoElementoRubrica and IDTipo. GetDataSetCompleto takes no
        /// filter, and GetDataSetSimple filters by IDTipo alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetAsync(TipoElementoRubrica Tipo, int IDTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetCompleto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetCompletoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync(int IDTipo);
        
        /// <summary>
        /// Codice is an int here, unlike the string key used by RitiMatrimonioSoap, so callers of
        /// the two contracts cannot share key handling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// Insert takes no Codice, unlike Read, Update and Delete, so the caller does not choose
        /// the key of a new entry. Parameter names such as EMail and Note become request element
        /// names, so renaming them changes the wire format.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(TipoElementoRubrica Tipo, int IDTipo, string Descrizione, string EMail, string Note, TipoRiferimentoRubriche Riferimento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(int Codice);
        
        /// <summary>
        /// Returns the entry as a Rubrica object deserialized by XmlSerializer, rather than as a
        /// DataSet like the listing operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Rubrica> ReadAsync(int Codice);
        
        /// <summary>
        /// Update sends Codice plus the same six fields as Insert, in the same order. A change to
        /// the entry's fields therefore has to be made to both signatures for the two requests to
        /// stay in step.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(int Codice, TipoElementoRubrica Tipo, int IDTipo, string Descrizione, string EMail, string Note, TipoRiferimentoRubriche Riferimento);
    }
}
