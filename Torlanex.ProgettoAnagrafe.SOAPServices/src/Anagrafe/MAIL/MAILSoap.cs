/*
 * Declares the client-side WCF contract for the mail service. Thirteen of its operations use
 * paired wrapper types: one Request object in and one Response object out. The account operations
 * pass plain parameters or argument objects instead, and return a DataSet, string, SQLResult or
 * MAILAccount directly. Every operation registers both IData and Address as known types for the
 * XmlSerializer. All calls return Tasks and go to the endpoint configured under the
 * ConfigurationName.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    /// <summary>
    /// The contract shares its Namespace with the other contracts of the service, and Actions such
    /// as Insert repeat theirs. The endpoint bound through ServiceReference1.MAILSoap is therefore
    /// what decides which service handles a call.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.MAILSoap")]
    public interface MAILSoap {
        
        /// <summary>
        /// Insert takes one InsertRequest and yields one InsertResponse, so its inputs and result
        /// travel inside those wrapper objects rather than as separate parameters. Address is added
        /// to the serializer's known types here, as on every operation of this contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<InsertResponse> InsertAsync(InsertRequest request);
        
        /// <summary>
        /// TestSMTP takes nothing but its request object, so anything the test needs must be set on
        /// TestSMTPRequest before the call. A failure on the service side reaches the caller as a
        /// SOAP fault read by the XmlSerializer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestSMTP", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<TestSMTPResponse> TestSMTPAsync(TestSMTPRequest request);
        
        /// <summary>
        /// Follows the same single-request, single-response pattern as TestSMTP, with its own
        /// TestPOP3Request and TestPOP3Response types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestPOP3", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<TestPOP3Response> TestPOP3Async(TestPOP3Request request);
        
        /// <summary>
        /// CambiaPriorita carries its arguments in CambiaPrioritaRequest. The caller reads the
        /// outcome from CambiaPrioritaResponse, not from a shared SQLResult as the account
        /// operations do.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/CambiaPriorita", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<CambiaPrioritaResponse> CambiaPrioritaAsync(CambiaPrioritaRequest request);
        
        /// <summary>
        /// The attachment data, if any, comes back inside GetAttachmentResponse, so the caller
        /// unwraps it from that object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetAttachment", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<GetAttachmentResponse> GetAttachmentAsync(GetAttachmentRequest request);
        
        /// <summary>
        /// SegnaLetta uses its own request and response pair, like CambiaPriorita and CambiaStatus,
        /// rather than a shared update type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/SegnaLetta", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<SegnaLettaResponse> SegnaLettaAsync(SegnaLettaRequest request);
        
        /// <summary>
        /// CambiaStatus follows the same wrapper pattern. Its Action must match the service's
        /// operation name exactly, including casing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/CambiaStatus", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<CambiaStatusResponse> CambiaStatusAsync(CambiaStatusRequest request);
        
        /// <summary>
        /// Returns a MailGetDataSetResponse wrapper, not a bare DataSet as AccountGetDataSet does,
        /// so the caller takes the result out of the response object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/MailGetDataSet", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<MailGetDataSetResponse> MailGetDataSetAsync(MailGetDataSetRequest request);
        
        /// <summary>
        /// Works like MailGetDataSet but with its own MailGetDataRowRequest and
        /// MailGetDataRowResponse pair.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/MailGetDataRow", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<MailGetDataRowResponse> MailGetDataRowAsync(MailGetDataRowRequest request);
        
        /// <summary>
        /// Sincronizza takes no arguments beyond SincronizzaRequest and returns
        /// SincronizzaResponse.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Sincronizza", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<SincronizzaResponse> SincronizzaAsync(SincronizzaRequest request);
        
        /// <summary>
        /// This operation and the next use an uppercase MAIL prefix in both the Action and the
        /// method name, unlike MailGetDataSet. Action strings are matched exactly, so that casing
        /// must be kept.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/MAILGetDataSetByIDRiferimentoDocumentale", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<MAILGetDataSetByIDRiferimentoDocumentaleResponse> MAILGetDataSetByIDRiferimentoDocumentaleAsync(MAILGetDataSetByIDRiferimentoDocumentaleRequest request);
        
        /// <summary>
        /// Works like the previous operation but with its own request and response types; the
        /// lookup key is carried inside MAILGetDataSetByIDCittadinoRequest.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/MAILGetDataSetByIDCittadino", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<MAILGetDataSetByIDCittadinoResponse> MAILGetDataSetByIDCittadinoAsync(MAILGetDataSetByIDCittadinoRequest request);
        
        /// <summary>
        /// From here on, the account operations use parameter-style calls with no wrapper types.
        /// AccountGetDataSet takes nothing and returns the DataSet directly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountGetDataSet", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<System.Data.DataSet> AccountGetDataSetAsync();
        
        /// <summary>
        /// Takes Codice as an int, whereas AccountDelete, AccountRead and AccountUpdate take Codice
        /// as a string. The reply is a plain string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountGetDataSetSimpleDescription", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<string> AccountGetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// Takes no filter or code and returns a DataSet directly, unlike GetDataSetSimple in the
        /// event-places contract, which takes a FiltroUsa.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountGetDataSetSimple", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<System.Data.DataSet> AccountGetDataSetSimpleAsync();
        
        /// <summary>
        /// Takes no arguments and returns a DataSet, like AccountGetDataSet.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountGetSchema", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<System.Data.DataSet> AccountGetSchemaAsync();
        
        /// <summary>
        /// Sends one MAILAccountInsertArgs object. Under the XmlSerializer format it travels as a
        /// body element named linsertArgs, after the parameter, so the parameter name is part of
        /// the wire format.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountInsert", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> AccountInsertAsync(MAILAccountInsertArgs linsertArgs);
        
        /// <summary>
        /// Codice is a string here and is written as an element named Codice. The result is an
        /// SQLResult, like AccountInsert and AccountUpdate.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountDelete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> AccountDeleteAsync(string Codice);
        
        /// <summary>
        /// Returns a typed MAILAccount deserialized from the reply, not a DataSet row.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountRead", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<MAILAccount> AccountReadAsync(string Codice);
        
        /// <summary>
        /// Sends two body elements, Codice first and then lUpdateArgs, in parameter order. Both
        /// names are part of the message the service reads.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/AccountUpdate", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> AccountUpdateAsync(string Codice, MAILAccountUpdateArgs lUpdateArgs);
        
        /// <summary>
        /// Takes no arguments and returns GetDataSetTipoAccountResponseGetDataSetTipoAccountResult,
        /// not a DataSet, so callers work with that type's members.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetTipoAccount", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<GetDataSetTipoAccountResponseGetDataSetTipoAccountResult> GetDataSetTipoAccountAsync();
        
        /// <summary>
        /// Returns to the request and response wrapper pattern used by the mail operations, with
        /// its input carried in GetIndirizziEmailKSDRequest.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetIndirizziEmailKSD", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Address))]
        System.Threading.Tasks.Task<GetIndirizziEmailKSDResponse> GetIndirizziEmailKSDAsync(GetIndirizziEmailKSDRequest request);
    }
}
