namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CauseMorte {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Data;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.CauseMorteSoap")]
    public interface CauseMorteSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Codice, string Descrizione);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<global::ProgettoAnagrafe.SOAPService.ServicesModels.CausaMorte> ReadAsync(string Codice);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string Codice, string Descrizione);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<DataSet> GetSchemaAsync();
    }
}
