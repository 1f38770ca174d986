/*
 * Declares the client-side WCF contract for a SOAP service over documentation records keyed by an
 * int code. It offers lookup data sets for types and statuses, a description lookup for a single
 * code, schemas and data sets, and create, read, update and delete operations. It shares the XML
 * namespace and several Action URIs with the model contract, so the Action value alone does not
 * tell the two services apart. The endpoint address each one is bound to does that.
 */
using SOAPServices;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiSoggiornoDocumentazione
{
    /// <summary>
    /// This ConfigurationName differs from the model contract's, so each interface binds to its own
    /// endpoint entry in configuration.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.webservice.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.PermessiSoggiornoDocumentazioneSoap")]
    public interface PermessiSoggiornoDocumentazioneSoap
    {
        /// <summary>
        /// This is the one operation here without an IData known-type registration. Its reply is
        /// only a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// The Action segments dsTipoDocumentazione and dsStatus start in lower case. SOAPAction
        /// matching compares the strings exactly, so the casing must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/dsTipoDocumentazione", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> dsTipoDocumentazioneAsync();

        /// <summary>
        /// Returns a plain string for one int code instead of a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/dsStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> dsStatusAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetSchemaDettagli", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaDettagliAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();

        /// <summary>
        /// Insert sends no code; the key comes from the server side. TipoDocumentazione and
        /// StatusDocumentazione are enums that XmlSerializer writes by member name, and IdANPR is
        /// passed through as an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, Torlanex.ProgettoAnagrafe.Common.Models.Base.Tipo TipoDocumentazione, Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusPermessiSoggiorno StatusDocumentazione, System.Data.DataSet Dettagli, int IdANPR);

        /// <summary>
        /// Delete and Read key on an int Codice here, whereas the model contract keys on a string
        /// Codice. The Action URIs are the same for both contracts, but the payloads differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<PermessoSoggiornoDocumentazione> ReadAsync(int Codice);

        /// <summary>
        /// Update carries no type or status. Only Descrizione, Dettagli and IdANPR are sent for the
        /// record with this Codice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(int Codice, string Descrizione, System.Data.DataSet Dettagli, int IdANPR);
    }
}
