#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnnotazioni
{
    using System.Data;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.CittadiniAnnotazioniSoap")]
    public interface CittadiniAnnotazioniSoap
    {
        /// <summary>
        /// XmlSerializerFormat makes the XmlSerializer, not the DataContractSerializer, shape the
        /// SOAP body, and SupportFaults lets fault details be read with the same serializer; every
        /// operation below repeats this pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// The filter takes a TipoAnnotazioni, while Insert and Update take the different enum
        /// TipoAttoCittadiniAnnotazione, so a value of one cannot be passed to the other without
        /// converting it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(int IDCittadino, TipoAnnotazioni Tipo);
        
        /// <summary>
        /// The citizen, act type, text, certifiable flag and date go as separate SOAP parameters,
        /// and the reply is an SQLResult, not the stored AnnotazioneAtti.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(int IDCittadino, TipoAttoCittadiniAnnotazione Tipo, string Annotazione, bool Certificabile, System.DateTime DataAnnotazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(int Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<AnnotazioneAtti> ReadAsync(int Codice);
        
        /// <summary>
        /// Update takes ID where Read and Delete take Codice, and it has no IDCittadino parameter,
        /// so the citizen is not among the values it sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(int ID, TipoAttoCittadiniAnnotazione Tipo, string Annotazione, bool Certificabile, System.DateTime DataAnnotazione);
    }
}
#pragma warning restore 1591
