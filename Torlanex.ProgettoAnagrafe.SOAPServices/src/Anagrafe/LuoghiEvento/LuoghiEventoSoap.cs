/*
 * Declares the client-side WCF contract for the event-places service. Its operations cover a
 * connectivity check, dataset reads, a description lookup by integer code, and insert, read,
 * update and delete of single records. Each method maps to one SOAP operation through its Action
 * URI and returns a Task, so callers await the remote reply. A client built from this interface
 * finds its endpoint in configuration through the ConfigurationName, and all of its calls go to
 * that endpoint. LuogoEvento is named without qualification, so it is resolved through this using
 * directive or through the enclosing namespace.
 */
using ProgettoAnagrafe.SOAPService.ServicesModels;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.LuoghiEvento
{
    /// <summary>
    /// The client configuration matches an endpoint to this contract through ConfigurationName, so
    /// renaming it breaks that lookup. Under the XmlSerializer format the Namespace also qualifies
    /// the body elements, so it must equal the namespace the service expects.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.LuoghiEventoSoap")]
    public interface LuoghiEventoSoap {
        
        /// <summary>
        /// ReplyAction "*" lets the client accept a reply whatever action header it carries.
        /// SupportFaults makes SOAP faults deserialize with the XmlSerializer, like the normal
        /// messages. This operation registers no known types, unlike every other operation in the
        /// contract; it takes no arguments and returns only a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// The Action ends in the bare operation name, the same as the matching operations of the
        /// other contracts in this service namespace. The Action alone therefore does not tell
        /// which contract a call belongs to; the configured endpoint address decides that. The
        /// DataSet is read back through XML serialization, with IData registered as a known type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// The filter is written as a single body element named Filtro, after the parameter, so
        /// renaming the parameter changes the message the service receives.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroUsa Filtro);
        
        /// <summary>
        /// Codice is an int in this contract, while the MotiviEmissione and MotiviIscrizione
        /// contracts take their codes as strings. The wire element keeps the parameter name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// The eleven arguments are written into the request as elements named after the parameters
        /// and in declared order, so reordering or renaming them changes the message. The six Usa
        /// flags are plain bools and are always sent. The SQLResult comes back as the service
        /// returns it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(
                    string Descrizione, 
                    string Articolo, 
                    string Indirizzo, 
                    string Cap, 
                    int IDComune, 
                    bool UsaRedazioneAtto, 
                    bool UsaNascita, 
                    bool UsaMatrimonio, 
                    bool UsaMorte, 
                    bool UsaCittadinanza, 
                    bool UsaPubblicazioneMatrimonio);
        
        /// <summary>
        /// Identifies the record only by its integer Codice and returns the same SQLResult type as
        /// Insert and Update.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        /// <summary>
        /// Returns a typed LuogoEvento, not a DataSet, built by the XmlSerializer from the reply
        /// body.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<LuogoEvento> ReadAsync(int Codice);
        
        /// <summary>
        /// Takes the same fields as Insert, in the same order, preceded by Codice. Every field is
        /// sent on each call, so any value that should stay unchanged must be passed in with its
        /// current content.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(
                    int Codice, 
                    string Descrizione, 
                    string Articolo, 
                    string Indirizzo, 
                    string Cap, 
                    int IDComune, 
                    bool UsaRedazioneAtto, 
                    bool UsaNascita, 
                    bool UsaMatrimonio, 
                    bool UsaMorte, 
                    bool UsaCittadinanza, 
                    bool UsaPubblicazioneMatrimonio);

        /// <summary>
        /// Like GetDataSet, this takes no arguments and returns a DataSet.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
    }
}
