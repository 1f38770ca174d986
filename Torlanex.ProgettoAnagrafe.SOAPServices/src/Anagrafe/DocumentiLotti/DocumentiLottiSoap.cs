/*
 * Declares the client-side WCF contract for the DocumentiLotti operations. Each method maps to one
 * SOAP action and returns a Task that completes when the reply arrives. A SOAP fault surfaces as
 * an exception when that Task is awaited. Parameters travel as XML elements named after them, and
 * results come back as a DataSet, a model object, ResponseInfo or SQLResult. Lots are addressed by
 * IDLotto, and each has assignments listed and inserted by IDLotto, while update, delete and read
 * use the assignment's own ID. The interface holds no state, so any order between these calls is
 * up to the caller.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.DocumentiLotti
{
    using System.Data;
    using System.Threading.Tasks;
    using Torlanex.ProgettoAnagrafe.Common.Models;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using System;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    /// <summary>
    /// ConfigurationName is the key the endpoint configuration uses to find this contract, and
    /// Namespace sets the XML namespace of every message. Both must match what the service expects,
    /// or messages will not bind or deserialize.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.DocumentiLottiSoap")]
    public interface DocumentiLottiSoap
    {
        /// <summary>
        /// Every operation repeats this attribute set. Action is sent as the SOAP action and must
        /// equal the service's operation name. XmlSerializerFormat with SupportFaults=true makes
        /// XmlSerializer handle both the body and any fault detail. The DataSet reply carries its
        /// own schema and rows, so the service decides which tables and columns it holds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// Tipo is an enum, which XmlSerializer writes as its member name, so renaming a member of
        /// TipoDocumentoRiconoscimento changes the text sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetDisponibili", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetDisponibiliAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumentoRiconoscimento Tipo);
        
        /// <summary>
        /// Parameter names become element names in the request, so renaming Utente or Tipo here
        /// changes the message even though callers still compile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetDisponibiliByUtente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetDisponibiliByUtenteAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumentoRiconoscimento Tipo, string Utente);
        
        /// <summary>
        /// Replies with ResponseInfo rather than the SQLResult of the assignment writes. The range
        /// bounds are strings, and the contract checks neither that they are numeric nor that
        /// NrIniziale comes before NrFinale.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Carico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> CaricoAsync(System.DateTime DataCarico, string Prefisso, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumentoRiconoscimento Tipo, string NrIniziale, string NrFinale);
        
        /// <summary>
        /// ID is the assignment's own key, not the IDLotto used by insert and listing. Only the
        /// range and Utente can be changed; Prefisso is not part of the update.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/AssegnazioniUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> AssegnazioniUpdateAsync(int ID, string NrIniziale, string NrFinale, string Utente);
        
        /// <summary>
        /// Deletes by assignment ID alone and reports through SQLResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/AssegnazioniDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> AssegnazioniDeleteAsync(int ID);
        
        /// <summary>
        /// Insert ties the new assignment to a lot through IDLotto and, unlike update, also takes
        /// Prefisso.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/AssegnazioniInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> AssegnazioniInsertAsync(int IDLotto, string Prefisso, string NrIniziale, string NrFinale, string Utente);
        
        /// <summary>
        /// Lists a lot's assignments as a DataSet, keyed by the same IDLotto passed to
        /// AssegnazioniInsert.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/AssegnazioniGetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> AssegnazioniGetDataSetAsync(int IDLotto);
        
        /// <summary>
        /// Returns a typed DettaglioAssegnazione instead of a DataSet row, so its class must stay
        /// serializable by XmlSerializer, with public read/write members and a parameterless
        /// constructor.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/AssegnazioniRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DettaglioAssegnazione> AssegnazioniReadAsync(int ID);
        
        /// <summary>
        /// The action name Read also appears in other contracts. That is allowed because actions
        /// only need to be unique within one contract's endpoint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<DocumentiLotto> ReadAsync(int IDLotto);
    }
}
