/*
 * Declares the asynchronous SOAP client contract for Toponimo records, with one method per
 * operation identified by its Action header. Queries return a DataSet, a description string or one
 * Toponimo, and Insert, Update and Delete return an SQLResult. Keys are int Codice values, and
 * Insert takes only Descrizione.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Toponimi;

/// <summary>
/// ConfigurationName selects the endpoint configuration. Because Namespace and Actions match the
/// sibling contracts, the endpoint address is what routes calls to this service.
/// </summary>
[ServiceContract(ConfigurationName = "ServiceReference1.ToponimiSoap", Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public interface ToponimiSoap
{
    /// <summary>
    /// ReplyAction "*" accepts a reply with any action. XmlSerializerFormat makes XmlSerializer
    /// handle the messages and, via SupportFaults, the faults.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

    /// <summary>
    /// Every operation below registers IData as a known type, which TestConnettivita does not.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetAsync();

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
    /// No Codice is sent on insert, so the caller does not pick the key, and Descrizione travels as
    /// a request element of that name.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> InsertAsync(string Descrizione);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> DeleteAsync(int Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<Toponimo> ReadAsync(int Codice);

    /// <summary>
    /// Update sends the key and the new Descrizione together.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> UpdateAsync(int Codice, string Descrizione);
}
