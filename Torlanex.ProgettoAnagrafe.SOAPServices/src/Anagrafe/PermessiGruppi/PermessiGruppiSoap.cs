/*
 * Declares the client-side WCF contract for permission groups keyed by a string Codice: read,
 * insert, update and delete a group with its description and administrator flag, fetch full,
 * simple and schema DataSets, and test connectivity. Each operation is awaited as a Task, and
 * faults throw at the await.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiGruppi {
    /// <summary>
    /// The endpoint configuration must name ServiceReference1.PermessiGruppiSoap as its contract
    /// for this interface to load its settings.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.PermessiGruppiSoap")]
    public interface PermessiGruppiSoap {
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();

        /// <summary>
        /// GetDataSetSimple, like GetDataSet, takes no filter, so the service alone decides which
        /// rows return. Both arrive as DataSets carrying their own schema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();

        /// <summary>
        /// Insert and Update have the identical parameter list Codice, Descrizione, Amministratore,
        /// so here the caller supplies the code of a new group. Amministratore is a bool and is
        /// written as true or false in the XML.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Codice, string Descrizione, bool Amministratore);

        /// <summary>
        /// Delete takes only the string Codice and reports through SQLResult, which the caller must
        /// inspect.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);

        /// <summary>
        /// ReadAsync returns PermessiGruppo. XmlSerializer fills its public members by element
        /// name, so those names must match the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<PermessiGruppo> ReadAsync(string Codice);

        /// <summary>
        /// Update sends Codice together with the new Descrizione and Amministratore, in that
        /// element order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string Codice, string Descrizione, bool Amministratore);
    }
}
