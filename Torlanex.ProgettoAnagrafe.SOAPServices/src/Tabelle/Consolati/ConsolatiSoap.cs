/*
 * Declares the client-side WCF contract for the Consolati service, with the same XML namespace and
 * the same Action URIs as the other table contracts. Because those strings repeat across the
 * contracts, only the endpoint address tells the services apart. Lookups return DataSets, a string
 * or a Consolato record. Insert and Update carry a DataSet named TerritoriEsteri inside the
 * request and return a ResponseInfo, while Delete returns an SQLResult.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Consolati {
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// ConfigurationName Consolato.ConsolatiSoap differs from the other contracts, so this one
    /// needs its own endpoint entry in client configuration.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="Consolato.ConsolatiSoap")]
    public interface ConsolatiSoap {
        
        /// <summary>
        /// Has no ServiceKnownType, unlike the DataSet and record operations below, and its reply
        /// is a plain bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// Unlike GetDataSetAsync in ComuniSoap, this one takes no filter argument at all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// A second schema call next to GetSchemaAsync. Its Action suffix,
        /// GetSchemaTerritoriEsteri, must match the server's operation exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchemaTerritoriEsteri", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaTerritoriEsteriAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// GetDataSetSimple and GetDataSetSimpleByTerritorioEstero take the same string
        /// CodiceStato, so only the Action string selects between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(string CodiceStato);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleByTerritorioEstero", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleByTerritorioEsteroAsync(string CodiceStato);
        
        /// <summary>
        /// TerritoriEsteri travels as a DataSet, so its tables are written as XML into the body
        /// beside the nine scalar fields. The reply is a ResponseInfo rather than the SQLResult
        /// that DeleteAsync returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> InsertAsync(int CodiceISTAT, string Tipo, string Stato, string SedeConsolare, string Indirizzo, string Citta, System.Data.DataSet TerritoriEsteri, string Telefono, string Fax, string Email);
        
        /// <summary>
        /// Keyed by an int Codice, the same type that ReadAsync and UpdateAsync take.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        /// <summary>
        /// Consolato is referenced with global:: so the name resolves from the root namespace,
        /// whatever namespace encloses this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Consolato> ReadAsync(int Codice);
        
        /// <summary>
        /// Same fields and order as InsertAsync, preceded by the int Codice. Reordering or renaming
        /// parameters changes the request body the server receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> UpdateAsync(int Codice, int CodiceISTAT, string Tipo, string Stato, string SedeConsolare, string Indirizzo, string Citta, System.Data.DataSet TerritoriEsteri, string Telefono, string Fax, string Email);
    }
}
