/*
 * Declares the asynchronous SOAP client contract for Ufficiale records, with one method per
 * operation named by its Action header. Queries return a DataSet, a description string or one
 * Ufficiale, and Insert, Update and Delete return an SQLResult. Keys are int Codice values, and
 * the caller passes none to Insert.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Ufficiali;

/// <summary>
/// ConfigurationName keys the endpoint configuration. Namespace and Actions repeat in the sibling
/// contracts, so the endpoint address decides which service receives a call.
/// </summary>
[ServiceContract(ConfigurationName = "ServiceReference1.UfficialiSoap", Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public interface UfficialiSoap
{
    /// <summary>
    /// ReplyAction "*" accepts any reply action. XmlSerializerFormat with SupportFaults has
    /// XmlSerializer write messages and faults.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

    /// <summary>
    /// Every later operation registers IData as a known type for its messages.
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
    /// Each argument becomes a request element named after its parameter, so the nine values must
    /// keep these names. The same fields reappear, after Codice, in Update.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> InsertAsync(string Cognome, string Nome, string Titolo, string Delega, bool Disattivo, int IdANSC, TipoSesso Sesso, string CodiceFiscale, System.DateTime NascitaData);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> DeleteAsync(int Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<Ufficiale> ReadAsync(int Codice);

    /// <summary>
    /// Update carries Codice first and then the nine Insert values in the same order.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> UpdateAsync(int Codice, string Cognome, string Nome, string Titolo, string Delega, bool Disattivo, int IdANSC, TipoSesso Sesso, string CodiceFiscale, System.DateTime NascitaData);

    /// <summary>
    /// GetSchema takes no arguments and returns a DataSet, as GetDataSet does.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetSchema", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<DataSet> GetSchemaAsync();
}
