/*
 * Declares the client-side WCF contract for the ElettoraleVerbali operations.
 * InsertAssociaElezione sends a verbale's date, number and type with an election ID. UpdateAsync,
 * GetDataSetTotali and the commission calls address a verbale by IDVerbale, while ReadAsync and
 * CommissioneReadAsync take Codice. Commission data is either supplied by the caller through
 * CommissioneInsert, with convocation details and a DataSet named Componenti, or requested from
 * the service through CommissioneGenera. CommissioneRead then returns it as a Commissione object.
 * Results differ by call: ResponseInfo for the inserts and the generation, SQLResult for the
 * update, and DataSet or model objects for reads.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraleVerbali
{
    using System;
    using System.Data;
    using System.Threading.Tasks;
    using Torlanex.ProgettoAnagrafe.Common.Models;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    /// <summary>
    /// Uses the same namespace as the other contracts, so this ConfigurationName is what binds it
    /// to its own endpoint.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ElettoraleVerbaliSoap")]
    public interface ElettoraleVerbaliSoap
    {
        /// <summary>
        /// Unlike the other operations here, this one and GetLast carry no ServiceKnownType; their
        /// replies are a plain bool and int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Takes no argument, so what the returned int refers to is decided by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetLast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetLastAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// Returns totals for the IDVerbale given, as a DataSet whose shape is set by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetTotali", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetTotaliAsync(int IDVerbale);
        
        /// <summary>
        /// Componenti is written into the request with its own schema, so its table and column
        /// names become part of the message. CommissioneDatiConvocazione goes through XmlSerializer
        /// and needs public read/write members and a parameterless constructor.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CommissioneInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> CommissioneInsertAsync(int IDVerbale, CommissioneDatiConvocazione DatiConvocazione, System.Data.DataSet Componenti);
        
        /// <summary>
        /// Sends only IDVerbale, leaving the service to build the commission rather than the caller
        /// supplying it as in CommissioneInsert.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CommissioneGenera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> CommissioneGeneraAsync(int IDVerbale);
        
        /// <summary>
        /// Replies with SQLResult, while the insert and commission calls reply with ResponseInfo,
        /// so callers check a different result type here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(int IDVerbale, System.DateTime Data, int Numero);
        
        /// <summary>
        /// No IDVerbale is passed. The verbale is described by Data, Numero and Tipo, a TipoVerbale
        /// written by member name, and is tied to IDElezione.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/InsertAssociaElezione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> InsertAssociaElezioneAsync(System.DateTime Data, int Numero, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoVerbale Tipo, int IDElezione);
        
        /// <summary>
        /// Takes Codice rather than IDVerbale, and shares the Read action name with other
        /// contracts. That is allowed because actions only have to be unique within one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ElettoraleVerbale> ReadAsync(int Codice);
        
        /// <summary>
        /// global:: resolves Commissione from the global namespace. This keeps it from binding to a
        /// same-named type inside the imported Torlanex namespaces.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CommissioneRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale.Commissione> CommissioneReadAsync(int Codice);
    }
}
