/*
 * Declares the SOAP client contract for the Circoscrizioni service: a connectivity test, several
 * operations returning a DataSet or a string description, and Insert, Delete, Read and Update
 * calls keyed by Codice. A WCF channel built on this interface turns each method into a SOAP
 * request carrying the operation's Action URI and hands back the reply as an awaitable Task. The
 * interface holds no state and imposes no call order of its own.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Circoscrizioni {
    
    
    /// <summary>
    /// ConfigurationName is the contract name a client endpoint in configuration must reference to
    /// bind to this interface, so changing it breaks that lookup.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.CircoscrizioniSoap")]
    public interface CircoscrizioniSoap {
        
        /// <summary>
        /// ReplyAction "*" accepts a reply with any action header. XmlSerializerFormat makes WCF
        /// use XmlSerializer for message bodies, and SupportFaults extends that to fault details.
        /// Unlike every other operation here, this one registers no known type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Each Action URI has to match the service's exactly, because that is what the service
        /// dispatches on. ServiceKnownType registers IData with the serializer for this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// With XmlSerializer, parameter names such as Codice become element names in the request
        /// body, so renaming a parameter changes the message that is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Insert takes no Codice, only the two text fields. Delete and Update identify the record
        /// by Codice, and all three return a SQLResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, string DescrizioneAbbreviata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        /// <summary>
        /// Read is the only operation that returns a typed Circoscrizione, which is built by
        /// XmlSerializer from the reply body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Circoscrizione> ReadAsync(int Codice);
        
        /// <summary>
        /// Update sends Codice together with both text fields, in the same order as the method's
        /// parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(int Codice, string Descrizione, string DescrizioneAbbreviata);
    }
}
