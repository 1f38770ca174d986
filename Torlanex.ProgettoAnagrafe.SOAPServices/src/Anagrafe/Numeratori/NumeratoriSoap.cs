/*
 * Declares the client-side WCF contract for a numbering table whose rows are keyed by a
 * TipoNumeratoreTabelle value plus a year: read, insert, update and delete a row, fetch DataSets
 * from GetSchema and GetDataSet, obtain an int from GetNumeroDisponibile, and probe connectivity.
 * Code uses it through a ChannelFactory or ClientBase typed on this interface and awaits each
 * Task; a SOAP fault surfaces as an exception at the await.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Numeratori {
    /// <summary>
    /// ConfigurationName must equal the contract name on the matching endpoint in configuration, or
    /// WCF cannot find the endpoint settings. Namespace is the XML namespace of the request and
    /// reply elements.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.NumeratoriSoap")]
    public interface NumeratoriSoap {
        /// <summary>
        /// Each operation repeats the same pattern. The explicit Action is made of the contract
        /// namespace and the operation name without Async. ReplyAction "*" means the reply's action
        /// is not checked. Messages are formatted with XmlSerializer, and faults are read the same
        /// way. IData is registered as a known type.
        /// </summary>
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
        /// Parameters become request elements named and ordered as declared, so renaming or
        /// reordering Tipo or Anno changes the message. XmlSerializer writes an enum by its member
        /// name unless the enum maps it otherwise.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/GetNumeroDisponibile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetNumeroDisponibileAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumeratoreTabelle Tipo, short Anno);

        /// <summary>
        /// Insert, Delete and Update report through SQLResult, which the caller must inspect.
        /// Faults and transport errors throw instead when the task is awaited.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumeratoreTabelle Tipo, short Anno, int UltimoNr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumeratoreTabelle Tipo, short Anno);

        /// <summary>
        /// ReadAsync returns NumeratoreTabelle from the imported Models namespace. XmlSerializer
        /// fills its public members from reply elements by name, so those names must match the
        /// reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<NumeratoreTabelle> ReadAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumeratoreTabelle Tipo, short Anno);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNumeratoreTabelle Tipo, short Anno, int UltimoNr);
    }
}
