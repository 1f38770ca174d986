/*
 * Declares the client-side WCF contract for the text-archive SOAP endpoint: read, insert, update
 * and delete single entries, plus DataSet and schema queries and a connectivity check. Each method
 * returns a Task, so every call is asynchronous and a proxy or ChannelFactory built on this
 * interface turns it into one SOAP request. All operations use XmlSerializer rather than
 * DataContractSerializer, so parameter names and types map straight onto the XML elements of the
 * message body.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.ArchivioTesti {
    
    
    /// <summary>
    /// ConfigurationName must match the contract attribute of the client endpoint in configuration,
    /// or no endpoint is found for this interface; the Namespace qualifies every message element,
    /// so it must match what the server expects.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ArchivioTesti.ArchivioTestiSoap")]
    public interface ArchivioTestiSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Tipo is set only here, since UpdateAsync takes no Tipo argument and so cannot change it;
        /// the three parameter names are the element names in the request body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto Tipo, string Descrizione, string Testo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ArchivioTesto> ReadAsync(int Codice);
        
        /// <summary>
        /// This operation names its key ID while DeleteAsync and ReadAsync name theirs Codice;
        /// renaming any of them changes the XML element sent and the server would no longer see the
        /// value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(int ID, string Descrizione, string Testo);
    }
}
