/*
 * Declares the client-side WCF contract for the MotiviIscrizione service. Its operations cover a
 * description lookup, a schema read, a connectivity check, dataset reads, and insert, delete, read
 * and update of single records keyed by string codes. Insert and Update pass their fields as
 * separate parameters, and Codice is among them. Calls return Tasks and go to the endpoint
 * configured under the ConfigurationName. MotivoIscrizione is named without qualification, so it
 * is resolved through this using directive or through the enclosing namespace.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MotiviIscrizione
{
    /// <summary>
    /// A client endpoint in configuration must name ServiceReference1.MotiviIscrizioneSoap as its
    /// contract for this interface to find its address.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.MotiviIscrizioneSoap")]
    public interface MotiviIscrizioneSoap {

        /// <summary>
        /// This is the only operation in the contract that registers no known types; all the others
        /// add IData. It returns a plain string for the given code.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Takes no arguments and returns a DataSet, like the GetSchema operations of the other
        /// contracts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Returns only a bool; a failure on the service side comes back as a SOAP fault read by
        /// the XmlSerializer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Takes no arguments and returns the DataSet the service sends.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// The SchemaUtilizzo value is written as an element named Utilizzo, after the parameter,
        /// so renaming the parameter changes the request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.SchemaUtilizzo Utilizzo);
        
        /// <summary>
        /// Unlike MotiviEmissione, which passes one argument object, this Insert sends six separate
        /// elements in parameter order, and the caller supplies Codice itself. The four bools are
        /// always sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(
                    string Codice, 
                    string Descrizione, 
                    bool Semestrale, 
                    bool DinamicaI, 
                    bool DinamicaII, 
                    bool Art40);
        
        /// <summary>
        /// Identifies the record by its string Codice and returns an SQLResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Returns a typed MotivoIscrizione deserialized from the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<MotivoIscrizione> ReadAsync(string Codice);
        
        /// <summary>
        /// The parameter list is identical to Insert's, so the two requests differ only in their
        /// Action and wrapping operation element. Every field is sent on each call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(
                    string Codice, 
                    string Descrizione, 
                    bool Semestrale, 
                    bool DinamicaI, 
                    bool DinamicaII, 
                    bool Art40);
    }
}
