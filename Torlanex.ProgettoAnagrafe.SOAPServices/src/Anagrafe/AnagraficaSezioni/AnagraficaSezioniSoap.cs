/*
 * Declares the client-side WCF contract for a SOAP service whose operations each return a Task and
 * are matched to the server by the Action string on their attribute. One group of operations
 * returns ADO.NET DataSets or a string, and another takes a Codice or a full set of record fields
 * and returns an SQLResult or an AnagraficaSezione. Every operation uses the XmlSerializer, so
 * parameter names and order, not only types, shape the SOAP body.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AnagraficaSezioni {
    
    
    /// <summary>
    /// ConfigurationName is the key WCF uses to find this contract's endpoint in configuration, so
    /// renaming it breaks the lookup unless the config entry is renamed with it.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softhouse.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.AnagraficaSezioniSoap")]
    public interface AnagraficaSezioniSoap {
        
        /// <summary>
        /// Each operation repeats three attributes. The Action must match the server's SOAP action,
        /// and ReplyAction "*" accepts a reply with any action. XmlSerializerFormat with
        /// SupportFaults also sends faults through the XmlSerializer, and ServiceKnownType
        /// registers IData with the serializer.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Takes no arguments and returns only a bool, so it checks that a call completes without
        /// moving any records.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Unlike the other read calls, this one takes a Codice and returns a plain string rather
        /// than a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(int Codice);
        
        /// <summary>
        /// GetDataSet, GetDataSetOrderByCodice and GetDataSetSimple have the same signature and
        /// differ only by Action, so only the Action string decides which server method runs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/GetDataSetOrderByCodice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetOrderByCodiceAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Returns a DataSet like GetSchema but is bound to a separate Action, so the two calls
        /// cannot be swapped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/GetSchemaPianoSezioni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaPianoSezioniAsync();
        
        /// <summary>
        /// Takes 28 positional parameters, the same list as UpdateAsync. Under the XmlSerializer
        /// each name becomes an element in the request, so reordering or renaming one changes what
        /// the server receives even if the code still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(int Codice, string Descrizione, string Indirizzo, string Localita, string EuropeoParlamento, string EuropeoCollegio, string Senato, string SenatoCollegio, string Deputati, string DeputatiCollegio, string Regionali, string RegionaliCollegio, string Provinciali, string ProvincialiCollegio, string Circoscrizionali, string CircoscrizionaliCollegio, bool SeggioSpeciale, bool Disattiva, int AreaCircolazione_Codice, int Civico, string Barrato, string Scala, string Piano, string CivicoInterno, string EuropeoParlamentoANPR, string SenatoANPR, string DeputatiANPR, string RegionaliANPR);
        
        /// <summary>
        /// Sends only the Codice and reports the outcome as an SQLResult, the same result type as
        /// InsertAsync and UpdateAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(int Codice);
        
        /// <summary>
        /// The reply is deserialized into AnagraficaSezione from the Models namespace imported at
        /// the top, so the element names in that type must match the response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<AnagraficaSezione> ReadAsync(int Codice);
        
        /// <summary>
        /// Any field added to or removed from this list must be changed in InsertAsync too, because
        /// the two calls are kept to the same 28 parameters in the same order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(int Codice, string Descrizione, string Indirizzo, string Localita, string EuropeoParlamento, string EuropeoCollegio, string Senato, string SenatoCollegio, string Deputati, string DeputatiCollegio, string Regionali, string RegionaliCollegio, string Provinciali, string ProvincialiCollegio, string Circoscrizionali, string CircoscrizionaliCollegio, bool SeggioSpeciale, bool Disattiva, int AreaCircolazione_Codice, int Civico, string Barrato, string Scala, string Piano, string CivicoInterno, string EuropeoParlamentoANPR, string SenatoANPR, string DeputatiANPR, string RegionaliANPR);
    }
}

#pragma warning restore 1591
