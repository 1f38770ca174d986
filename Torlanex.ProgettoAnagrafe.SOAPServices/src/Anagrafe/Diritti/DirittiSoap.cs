/*
 * Declares the WCF contract for the Diritti service, whose rows are keyed by a string Codice and
 * carry two descriptions and two double amounts. Reads return whole tables as a DataSet, one
 * description as a string, or one row as a Diritto, and Insert, Update and Delete report their
 * outcome as an SQLResult. Insert and Update take the same five parameters, so an update sends
 * every field again. Each operation uses the XmlSerializer with fault support and registers IData
 * as a known type.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Diritti
{
    using System.Data;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.DirittiSoap")]
    public interface DirittiSoap
    {
        
        /// <summary>
        /// GetSchema, GetDataSet and GetDataSetSimple take no parameters and each returns a
        /// DataSet.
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
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// The description lookup takes a string code, as Read and Delete do, and returns only the
        /// text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Valore and ValoreBollo are doubles, so the XmlSerializer writes them as xs:double; for
        /// example 2.5 goes on the wire as 2.5, and the caller supplies Codice rather than
        /// receiving one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Codice, string Descrizione, string DescrizioneAbbreviata, double Valore, double ValoreBollo);
        
        /// <summary>
        /// Delete names the row by the same string Codice used by Read and Update and reports
        /// through an SQLResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Read returns a typed Diritto for one code, while the list calls return a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Diritto> ReadAsync(string Codice);
        
        /// <summary>
        /// Update has the same parameter list as Insert, so the whole row is sent again and there
        /// is no call that changes only one field.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(string Codice, string Descrizione, string DescrizioneAbbreviata, double Valore, double ValoreBollo);
    }
}
#pragma warning restore 1591
