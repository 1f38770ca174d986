/*
 * Declares the WCF service contract through which a client calls the EnteUffici SOAP operations: a
 * schema and connectivity check, two dataset queries, and insert, delete, read and update. Each
 * method maps to one SOAP operation named by its Action URI under the shared namespace. Each
 * returns a Task that completes when the reply arrives, and a SOAP fault or transport failure
 * surfaces as an exception at the await. The interface itself holds no state, so calls can be made
 * in any order through a proxy or channel built on it.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.EnteUffici {
    using System;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// ConfigurationName ServiceReference1.EnteUfficiSoap is the contract name a client endpoint in
    /// configuration must reference. The Namespace must match the service's, because it qualifies
    /// every Action and every message element.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.EnteUfficiSoap")]
    public interface EnteUfficiSoap {
        /// <summary>
        /// ReplyAction "*" makes the client accept the reply whatever its action header is.
        /// SupportFaults lets faults go through the XmlSerializer too, and the known type lets
        /// IData implementations appear in messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// A transport failure ends the Task with an exception, not with false, so callers that
        /// want a plain true or false must catch it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Parameter names become the XML element names of the request, so renaming one, even only
        /// by case, changes the message the service receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string CodiceISTAT, short CodiceUfficio, string Descrizione, string Ufficio, string Indirizzo, string Telefono, string Fax, string EMail, string IntestazioneAnagrafe, string IntestazioneElettorale, string IntestazioneStatoCivile, string IntestazioneLeva, bool SindacoAnagrafe, bool SindacoElettorale, bool SindacoStatoCivile, bool SindacoLeva);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// EnteUfficio resolves with no using for CommonServiceModels, so it comes from this
        /// namespace or one enclosing it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<EnteUfficio> ReadAsync(string Codice);
        
        /// <summary>
        /// Update has exactly the same parameters as Insert and no Codice, so the record to change
        /// can only be picked out from the field values themselves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string CodiceISTAT, short CodiceUfficio, string Descrizione, string Ufficio, string Indirizzo, string Telefono, string Fax, string EMail, string IntestazioneAnagrafe, string IntestazioneElettorale, string IntestazioneStatoCivile, string IntestazioneLeva, bool SindacoAnagrafe, bool SindacoElettorale, bool SindacoStatoCivile, bool SindacoLeva);
    }
}
