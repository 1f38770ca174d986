/*
 * Declares the SOAP contract that a WCF client binds to in order to call the remote albi motivi
 * service. It covers a connectivity check, lookups that return a DataSet or a string, and insert,
 * read, update and delete operations keyed by Codice. Every operation is Task-based and serialized
 * with XmlSerializer, so parameter names and types travel as XML elements and must match what the
 * server expects. The interface holds no state and imposes no order on calls; an implementation
 * comes from a channel or generated client built over it.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AlbiMotivi
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data;
    using System.Threading.Tasks;
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;


    /// <summary>
    /// A client endpoint in configuration must name this ConfigurationName as its contract, so
    /// renaming it without updating configuration breaks endpoint lookup; Namespace sets the XML
    /// namespace of every message body.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.AlbiMotiviSoap")]
    public interface AlbiMotiviSoap
    {
        /// <summary>
        /// Each Action is sent as the SOAP action and has to equal the server's action for that
        /// operation. ReplyAction "*" lets the client accept a reply carrying any action, and
        /// SupportFaults=true makes SOAP faults deserialize with XmlSerializer too.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice, TipoAlbiMotivo TipoMotivo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDefaultMotivoCancellazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDefaultMotivoCancellazioneAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(FiltroTipoElettorale Filtro);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(TipoAlbiMotivo TipoMotivo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Codice, string Descrizione, TipoAlbiMotivo TipoMotivo, bool AlboScrutatori, bool AlboPresidenti, bool AlboGiudiciPopolariCA, bool AlboGiudiciPopolariCAA, bool DefaultMotivoCancellazione, string RiferimentiNormativi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<AlbiMotivo> ReadAsync(string Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(string Codice, string Descrizione, bool AlboScrutatori, bool AlboPresidenti, bool AlboGiudiciPopolariCA, bool AlboGiudiciPopolariCAA, bool DefaultMotivoCancellazione, string RiferimentiNormativi);
    }
}
