/*
 * Declares the asynchronous SOAP client contract for TerritorioEstero records, with one method per
 * operation, each picked out by its Action header. Queries return a DataSet, a description string
 * or one TerritorioEstero, while Insert, Update and Delete return an SQLResult. Every keyed call,
 * Insert included, takes an int Codice.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.TerritoriEsteri;

/// <summary>
/// Endpoint configuration is matched against ConfigurationName. The Namespace and Action strings
/// repeat across the sibling contracts, so the endpoint address alone decides which service
/// answers.
/// </summary>
[ServiceContract(ConfigurationName = "ServiceReference1.TerritoriEsteriSoap", Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public interface TerritoriEsteriSoap
{
    /// <summary>
    /// ReplyAction "*" accepts a reply with any action. XmlSerializerFormat has XmlSerializer write
    /// the messages and, through SupportFaults, the fault details.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

    /// <summary>
    /// Each operation from here on also registers IData as a known type for its messages.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetAsync();

    /// <summary>
    /// Parameter names become the element names in the request body, so renaming Codice changes the
    /// wire format.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetSchemaAsync();

    /// <summary>
    /// Here the caller chooses the key on insert, and that same Codice is what Read, Update and
    /// Delete take later.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> InsertAsync(int Codice, string Descrizione);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> DeleteAsync(int Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<TerritorioEstero> ReadAsync(int Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> UpdateAsync(int Codice, string Descrizione);
}
