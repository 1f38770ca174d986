/*
 * Declares the client-side WCF contract for the EntiEsterni service. It follows the same pattern
 * as the other table contracts: DataSet lookups, a string description lookup and a read returning
 * EnteEsterno. Insert, Update and Delete each return an SQLResult. Codes are passed as strings to
 * Read, Delete and the description lookup, but as a short to Update.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.EntiEsterni {
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// Uses its own ConfigurationName, EntiEsterni.EntiEsterniSoap, while sharing the Namespace and
    /// Action URIs of the other contracts.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="EntiEsterni.EntiEsterniSoap")]
    public interface EntiEsterniSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// GetDataSet, GetSchema and GetDataSetSimple here all take no arguments, so each request
        /// body holds only the operation element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// This description lookup takes a string Codice, where ComuniSoap, ConsolatiSoap and
        /// FirmeSoap take an int. It also registers IData, which the description lookups of
        /// ComuniSoap and ConsolatiSoap do not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Sends four strings, EMail and URLSOAP among them, as separate body elements. The reply
        /// is the same SQLResult that Delete and Update return.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, string Tipo, string EMail, string URLSOAP);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Read and Delete take a string Codice, so the code travels as XML text exactly as the
        /// caller gives it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.EnteEsterno> ReadAsync(string Codice);
        
        /// <summary>
        /// Update takes Codice as a short, unlike the string Codice of Read and Delete. A caller
        /// holding the string must parse it first, and a value outside -32768 to 32767 cannot be
        /// sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(short Codice, string Descrizione, string Tipo, string EMail, string URLSOAP);
    }
}
