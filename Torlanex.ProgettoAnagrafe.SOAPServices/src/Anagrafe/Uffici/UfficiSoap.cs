/*
 * Declares the asynchronous SOAP client contract for Ufficio records, with one method per
 * operation named by its Action header. Queries return a DataSet, a description string or one
 * Ufficio, and Insert, Update and Delete return an SQLResult. Besides Descrizione a record carries
 * five bool flags, and keys are int Codice values.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Uffici;

/// <summary>
/// Endpoint configuration is looked up by ConfigurationName. With Namespace and Actions shared
/// across sibling contracts, only the endpoint address tells this service apart.
/// </summary>
[ServiceContract(ConfigurationName = "ServiceReference1.UfficiSoap", Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public interface UfficiSoap
{
    /// <summary>
    /// ReplyAction "*" takes a reply with any action. XmlSerializerFormat with SupportFaults lets
    /// XmlSerializer write messages and faults.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

    /// <summary>
    /// Each operation after TestConnettivita registers IData as a known type.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetAsync();

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);

    /// <summary>
    /// The five flags are positional bools of the same type. Swapping two arguments still compiles
    /// but sends the values under the wrong element names.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> InsertAsync(string Descrizione, bool Cittadinanza, bool Morte, bool Matrimonio, bool Nascita, bool Disattivo);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> DeleteAsync(int Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<Ufficio> ReadAsync(int Codice);

    /// <summary>
    /// Update takes Codice first, then the same six values Insert takes, in the same order.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> UpdateAsync(int Codice, string Descrizione, bool Cittadinanza, bool Morte, bool Matrimonio, bool Nascita, bool Disattivo);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetSchemaAsync();
}
