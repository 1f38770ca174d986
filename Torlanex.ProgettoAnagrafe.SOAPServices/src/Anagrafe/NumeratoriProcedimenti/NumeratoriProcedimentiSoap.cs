/*
 * Declares the client-side WCF contract for a numbering record keyed by year alone: read, insert,
 * update and delete it, fetch DataSets from GetSchema and GetDataSet, obtain an int from
 * GetNumeroDisponibile, and test connectivity. Its operations carry the same Action strings as the
 * Numeratori contract, so the action alone does not tell messages for the two contracts apart.
 * Each call returns a Task to await.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.NumeratoriProcedimenti {
    /// <summary>
    /// The endpoint configured for this client must name
    /// ServiceReference1.NumeratoriProcedimentiSoap as its contract, or the client cannot load its
    /// settings.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.NumeratoriProcedimentiSoap")]
    public interface NumeratoriProcedimentiSoap {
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
        /// Anno is a short, so only years from -32768 to 32767 can be sent. As with every parameter
        /// here, its name is the request element name and must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetNumeroDisponibile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetNumeroDisponibileAsync(short Anno);

        /// <summary>
        /// Insert and Update send Anno and then UltimoNr, in that element order. The SQLResult
        /// reply must be checked, since a completed task does not by itself show that the row
        /// changed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(short Anno, int UltimoNr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(short Anno);

        /// <summary>
        /// ReadAsync returns NumeratoreProcedimento from the imported Models namespace.
        /// XmlSerializer fills its public members from reply elements by name, so those names must
        /// match the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<NumeratoreProcedimento> ReadAsync(short Anno);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(short Anno, int UltimoNr);
    }
}
