/*
 * Declares the WCF service contract for the professioni SOAP service, which lists, describes,
 * reads, inserts, updates and deletes professioni and lists ISTAT condition codes. Each awaited
 * Task is one request and reply under the same XML namespace as the procedimenti contract, with
 * XmlSerializer handling messages and faults. The interface keeps no state and requires no order
 * of calls.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Professioni {
    
    
    /// <summary>
    /// The configuration file's client endpoint must refer to ServiceReference1.ProfessioniSoap for
    /// a channel of this contract to find its address and binding.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softwarehouse.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ProfessioniSoap")]
    public interface ProfessioniSoap {
        
        /// <summary>
        /// This is the only operation in either contract without the IData known-type attribute.
        /// That is harmless here because the reply is a bare bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();

        /// <summary>
        /// The flags and ISTATCondizione are sent as separate named elements. Under XmlSerializer
        /// their parameter names, not their order, decide which server field each value fills.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, bool IncompatibilitaScrutatore, bool IncompatibilitaCorteAssise, bool IncompatibilitaCorteAppello, bool IncompatibilitaPresidenteSeggio, bool CondizioneNonProfessionale, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoISTATCondizione ISTATCondizione);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);

        /// <summary>
        /// The bool argument selects which set of ISTAT condition rows the server returns, matching
        /// the CondizioneNonProfessionale flag used on Insert and Update.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetISTATCondizione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetISTATCondizioneAsync(bool Professionale);

        /// <summary>
        /// The global:: prefix is needed here. Inside this namespace, a bare SOAPServices would
        /// resolve to Torlanex.ProgettoAnagrafe.SOAPServices before the root SOAPServices namespace
        /// where Professione lives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::SOAPServices.Professione> ReadAsync(string Codice);

        /// <summary>
        /// Update takes Codice as a short, while Read and Delete take it as a string. A key must
        /// fit the short range, -32768 to 32767, to be updatable through this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(short Codice, string Descrizione, bool IncompatibilitaScrutatore, bool IncompatibilitaCorteAssise, bool IncompatibilitaCorteAppello, bool IncompatibilitaPresidenteSeggio, bool CondizioneNonProfessionale, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoISTATCondizione ISTATCondizione);
    }
}
