/*
 * Declares the client-side WCF contract for the Comuni service. Each Task-returning method maps
 * one SOAP operation, identified by its Action URI. XmlSerializer writes the method's arguments
 * into the request body and reads the reply back into the declared return type. A proxy or
 * ChannelFactory built on this interface supplies the endpoint, and the interface holds no state
 * of its own. Reads return a single Comune, a DatiRicercaDiretta, an int, a string or whole
 * DataSets. Insert, Update and Delete each return an SQLResult.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.ComuniService {
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// ConfigurationName is the string that the contract setting of an endpoint in client
    /// configuration must match. Namespace sets the XML namespace of the message bodies. Changing
    /// either one cuts the link to existing configuration or changes the element names put on the
    /// wire.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="Comuni.ComuniSoap")]
    public interface ComuniSoap {
        
        /// <summary>
        /// Each Action is sent as the SOAP action of the request, and ReplyAction "*" places no
        /// constraint on the action of the reply. SupportFaults routes SOAP faults through
        /// XmlSerializer as well. The parameter name Codice becomes the body element name, so
        /// renaming it changes the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetByCodiceCatastale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> GetByCodiceCatastaleAsync(string Codice);
        
        /// <summary>
        /// Takes no arguments, so the request body holds only the operation element, and a bool is
        /// the whole reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Keyed by an int Codice, the same type that ReadAsync takes and GetByCodiceCatastaleAsync
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// The Action spells TrySerchByCode exactly as the method name does. The Action string is
        /// what identifies the operation on the wire, so both must keep this spelling.
        /// ServiceKnownType registers IData so that types related to it are recognised when the
        /// reply is read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TrySerchByCode", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiRicercaDiretta> TrySerchByCodeAsync(string Codice);
        
        /// <summary>
        /// Returns the result as a DataSet, whose tables arrive as XML inside the reply and are
        /// rebuilt on the client. Tipo is the only argument sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComune Tipo);
        
        /// <summary>
        /// Sends the same Tipo as GetDataSetSimpleAsync plus a free-text DatiConosciuti string, and
        /// the two travel as separate body elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleEx", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleExAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComune Tipo, string DatiConosciuti);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComune Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Filtered by an int CodRegione instead of a TipoComune.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetByRegione", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetByRegioneAsync(int CodRegione);
        
        /// <summary>
        /// All twelve values go into one request body in the declared order. Tribunale, Estinto,
        /// ComuneAttuale, DataInizio and DataFine are value types, so each is always sent with some
        /// value, even when the caller has nothing meaningful for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComune ItalianoEstero, string CAP, string Provincia, string CodiceStato, int Tribunale, string Catasto, string ISTAT, bool Estinto, int ComuneAttuale, System.DateTime DataInizio, System.DateTime DataFine);
        
        /// <summary>
        /// Deletes by a string Codice, while ReadAsync takes an int Codice, so a numeric code must
        /// be turned into text before it is passed here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Comune> ReadAsync(int Codice);
        
        /// <summary>
        /// Returns the same Comune type as ReadAsync, but looks it up by IDAnpr instead of Codice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/ReadIdAnpr", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Comune> ReadIdAnprAsync(int IDAnpr);
        
        /// <summary>
        /// Takes the InsertAsync values in the same order, preceded by a string Codice. Names and
        /// order must stay as they are, because they define the element layout of the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string Codice, string Descrizione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComune ItalianoEstero, string CAP, string Provincia, string CodiceStato, int Tribunale, string Catasto, string ISTAT, bool Estinto, int ComuneAttuale, System.DateTime DataInizio, System.DateTime DataFine);
    }
}
