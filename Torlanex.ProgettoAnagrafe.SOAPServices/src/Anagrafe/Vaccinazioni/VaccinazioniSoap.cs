/*
 * Declares the asynchronous SOAP client contract for Vaccinazione records, with one method per
 * operation named by its Action header. Queries return a DataSet or one Vaccinazione, and Insert,
 * Update and Delete return an SQLResult. Read and Delete address the row by a string Codice.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Vaccinazioni;

/// <summary>
/// Endpoint configuration is matched on ConfigurationName. Namespace and Actions are the same as in
/// the sibling contracts, so only the endpoint address selects this service.
/// </summary>
[ServiceContract(ConfigurationName = "ServiceReference1.VaccinazioniSoap", Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public interface VaccinazioniSoap
{
    /// <summary>
    /// ReplyAction "*" accepts a reply with any action. XmlSerializerFormat with SupportFaults
    /// makes XmlSerializer write messages and faults.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

    /// <summary>
    /// Each operation below registers IData as a known type for serialization.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSet", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetAsync();

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetSchemaAsync();

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();

    /// <summary>
    /// Insert sends only Descrizione, so the caller does not supply the new row's Codice.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> InsertAsync(string Descrizione);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<Vaccinazione> ReadAsync(string Codice);

    /// <summary>
    /// Update takes the key and the new Descrizione.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> UpdateAsync(short Codice, string Descrizione);
}
