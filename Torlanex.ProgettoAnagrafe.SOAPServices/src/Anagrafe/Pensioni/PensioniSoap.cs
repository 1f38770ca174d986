/*
 * Declares the client-side WCF contract for a pension table: read, insert, update and delete a row
 * by code, fetch full, simple and schema DataSets, get a description string for an int code, and
 * test connectivity. Each call is an awaited Task whose faults throw at the await.
 */
using SOAPServices;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pensioni {
    /// <summary>
    /// ServiceReference1.PensioniSoap must be the contract named by the endpoint configuration used
    /// with this interface.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.PensioniSoap")]
    public interface PensioniSoap {
        /// <summary>
        /// TestConnettivitaAsync is the one operation in this contract without a ServiceKnownType
        /// attribute; its reply is a plain bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();

        /// <summary>
        /// This is the only operation here that returns a string. It takes Codice as an int, while
        /// the other operations send Codice as a string or a short.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);

        /// <summary>
        /// Insert sends no Codice, only Descrizione, Sigla and EnteEsterno, so the caller does not
        /// supply the new row's code. SQLResult is all that comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, string Sigla, short EnteEsterno);

        /// <summary>
        /// Delete and Read take Codice as a string, and Update takes it as a short. Each value is
        /// written as its element's text, so the short 7 and the string "7" produce the same XML,
        /// but "07" does not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Pensione> ReadAsync(string Codice);

        /// <summary>
        /// Update sends Codice first, then the same three fields Insert takes, in that element
        /// order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(short Codice, string Descrizione, string Sigla, short EnteEsterno);
    }
}
