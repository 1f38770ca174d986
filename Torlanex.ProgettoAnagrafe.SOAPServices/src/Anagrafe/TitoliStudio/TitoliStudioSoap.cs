/*
 * Declares the asynchronous SOAP client contract whose Read returns a TitoloStudio, with one
 * method per operation named by its Action header. Queries return a DataSet, a description string
 * or the record, and Insert, Update and Delete report through an SQLResult. Read and Delete
 * address the row by a string Codice.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.TitoliStudio;

/// <summary>
/// Endpoint configuration is matched on ConfigurationName. Because the Namespace and Action strings
/// are shared, only the endpoint address separates this service from its siblings.
/// </summary>
[ServiceContract(ConfigurationName = "ServiceReference1.TitoliStudioSoap", Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public interface TitoliStudioSoap
{
    /// <summary>
    /// ReplyAction "*" lets a reply with any action through. XmlSerializerFormat with SupportFaults
    /// has XmlSerializer write requests, replies and faults.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

    /// <summary>
    /// From here on each operation registers IData as a known type for serialization.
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

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);

    /// <summary>
    /// The caller supplies no Codice for a new row, only Descrizione and Scolarita, and their
    /// parameter names are also the request element names.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> InsertAsync(string Descrizione, short Scolarita);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);

    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<TitoloStudio> ReadAsync(string Codice);

    /// <summary>
    /// Update passes the key followed by the same two fields Insert takes, in that order.
    /// </summary>
    [OperationContract(Action = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe/Update", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    [ServiceKnownType(typeof(IData))]
    System.Threading.Tasks.Task<SQLResult> UpdateAsync(short Codice, string Descrizione, short Scolarita);
}
