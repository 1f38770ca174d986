/*
 * Declares the WCF contract for the Continenti service, whose rows are keyed by a string Codice.
 * Read methods return whole tables as a DataSet, a single description as a string, or one row as a
 * Continente, while Insert, Update and Delete return an SQLResult. Insert and Update send the same
 * two values, the code and the description. As in the other contracts, each operation uses the
 * XmlSerializer with fault support and registers IData as a known type.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Continenti
{
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ContinentiSoap")]
    public interface ContinentiSoap
    {
        
        /// <summary>
        /// GetSchema takes no parameters and returns a DataSet, the same return type as GetDataSet
        /// and GetDataSetSimple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// The key is a string here, while DestinazioniUso looks its description up by an int
        /// Codice, so the two lookups are not interchangeable.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Like GetDataSet, this call has no filter parameter and returns a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// The caller supplies Codice itself, unlike DestinazioniUso, whose Insert takes only a
        /// description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Codice, string Descrizione);
        
        /// <summary>
        /// Delete reports its outcome through an SQLResult rather than an exception, as Insert and
        /// Update do.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Read returns a typed Continente for a single code, where the other reads return a
        /// DataSet or a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Continente> ReadAsync(string Codice);
        
        /// <summary>
        /// Update takes the same two parameters as Insert; Codice selects the row and Descrizione
        /// is the value sent for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(string Codice, string Descrizione);
    }
}
#pragma warning restore 1591
