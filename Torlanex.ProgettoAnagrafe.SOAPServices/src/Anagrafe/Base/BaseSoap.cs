namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Data;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.BaseSoap")]
    public interface BaseSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/SystemExceptionUnHadled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task SystemExceptionUnHadledAsync(string Message, string Source, string StackTrace, string TargetSite, string ExToString);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GiornoLavorativo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.DateTime> GiornoLavorativoAsync(System.DateTime Data);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GiornoFestivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> GiornoFestivoAsync(System.DateTime Data);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GiornoPasqua", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.DateTime> GiornoPasquaAsync(int Anno);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataOraSistema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<System.DateTime> GetDataOraSistemaAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/IndicePASearchForDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Entita[]> IndicePASearchForDescriptionAsync(string Descrizione);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/IndicePASearchForLDAP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Entita[]> IndicePASearchForLDAPAsync(string PathLDAP);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/IndicePASearchForComuniItaliani", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Entita[]> IndicePASearchForComuniItalianiAsync(int IDComune);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/BackupArchivio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Task<ResponseInfo> BackupArchivioAsync(short IDPolitica);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ConvertiNumeroLetterale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> ConvertiNumeroLetteraleAsync(int Numero);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/KeyReadPublic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base.KeyReadPublicResponse> KeyReadPublicAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base.KeyReadPublicRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetQueryDataSetStandard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> GetQueryDataSetStandardAsync(DataSet DataSet);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetQueryDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base.GetQueryDataSetResponse> GetQueryDataSetAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base.GetQueryDataSetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetQueryDatasetParametrizzato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> GetQueryDatasetParametrizzatoAsync(global::Torlanex.ProgettoAnagrafe.SOAPServices.GetQueryDatasetParametrizzatoArgs lGetQueryDatasetParametrizzatoArgs);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetQuerySchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetQuerySchemaAsync(string Query, string DataSetName, string DataTableName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/NotificheRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Notifica> NotificheReadAsync(int ID);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/SpostaDocumentale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> SpostaDocumentaleAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/KeyInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> KeyInfoAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/KeyCheck", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> KeyCheckAsync(bool InLoop);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetCodiceLogOn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> GetCodiceLogOnAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CheckNotificheHome", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Task<DataSet> CheckNotificheHomeAsync(IncludeArgs Include);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CheckNotifiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> CheckNotificheAsync(bool Forza, bool ElencoCompleto);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CheckClientSetup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> CheckClientSetupAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/CheckNewClient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> CheckNewClientAsync(int Build);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetNewClientExtended", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.ClientExtendedInfo> GetNewClientExtendedAsync(long offset, long count);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetNewClient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base.GetNewClientResponse> GetNewClientAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base.GetNewClientRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetOSInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetOSInfoAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetEnviroment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> GetEnviromentAsync();
    }
}
