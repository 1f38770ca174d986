/*
 * Declares the WCF contract for a SOAP service over PianoSezioni records. A client channel built
 * on this interface sends each call as a SOAP message carrying the Action given on that method,
 * and the returned Task completes when the reply arrives. Listing and schema reads come back as
 * untyped DataSet objects and Read returns one PianoSezione. Insert, Update and Delete return an
 * SQLResult, and the two remaining probes return a bool and an int. Every operation uses the same
 * serializer and fault settings and declares IData as a known type.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PianoSezioni {
    
    /// <summary>
    /// ConfigurationName must match the contract name of the client endpoint in configuration, or
    /// that endpoint is not bound to this interface; the Namespace qualifies the XML of every
    /// message.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softwarehouse.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.PianoSezioniSoap")]
    public interface PianoSezioniSoap {
        
        /// <summary>
        /// ReplyAction of "*" lets the client accept the reply whatever Action header it carries.
        /// XmlSerializerFormat makes XmlSerializer, not DataContractSerializer, handle the body,
        /// and SupportFaults makes it handle fault details too. The known type lets IData instances
        /// be read where a message declares a more general type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Takes no arguments and only reports a bool, so it can check that the endpoint answers
        /// before data calls are made.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Returns a whole DataSet with no filter; its tables and columns are fixed by the service,
        /// not by this contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetMancanzePiano", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetMancanzePianoAsync();
        
        /// <summary>
        /// Same shape of result as GetDataSetAsync, narrowed to one section by CodiceSezione.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetBySezione", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetBySezioneAsync(int CodiceSezione);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Describes a range of house numbers on one circulation area, each end given as a number
        /// plus a Barrato string, assigned to section CodiceSezione. The outcome is read from the
        /// SQLResult, not from an exception.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(int CodiceSezione, int CodiceAreaCircolazione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCivico Tipo, int DalCivico, string DalBarrato, int AlCivico, string AlBarrato);
        
        /// <summary>
        /// Codice identifies the record to remove; the result is reported through SQLResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        /// <summary>
        /// Returns the typed record for Codice, the same key that Update and Delete take.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale.PianoSezione> ReadAsync(int Codice);
        
        /// <summary>
        /// Takes the same fields as InsertAsync plus Codice, which selects the record to overwrite.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(int Codice, int CodiceSezione, int CodiceAreaCircolazione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCivico Tipo, int DalCivico, string DalBarrato, int AlCivico, string AlBarrato);
        
        /// <summary>
        /// Takes a single address, as area, house number and Barrato, and returns an int; any
        /// meaning for a case with no match is set by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.softwarehouse.example/webservice/progettoanagrafe/GetSezioneAppartenenza", ReplyAction="*")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetSezioneAppartenenzaAsync(int CodiceAreaCircolazione, int Civico, string Barrato);
    }
}
