namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.RelazioniParentela
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "8.0.7")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
    public partial class RelazioneParentela {
        
        private short codiceField;
        
        private string descrizioneField;
        
        private string maschioField;
        
        private string abbreviazioneMaschioField;
        
        private string femminaField;
        
        private string abbreviazioneFemminaField;
        
        private string codiceISTATField;
        
        private TipiRelazioneParentela tipologiaField;
        
        private short ordinamentoField;
        
        private bool nonEsporreField;
        
        private string lACField;

        /// <remarks/>
        public short Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        /// <remarks/>
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        /// <remarks/>
        public string Maschio {
            get {
                return this.maschioField;
            }
            set {
                this.maschioField = value;
            }
        }
        
        /// <remarks/>
        public string AbbreviazioneMaschio {
            get {
                return this.abbreviazioneMaschioField;
            }
            set {
                this.abbreviazioneMaschioField = value;
            }
        }
        
        /// <remarks/>
        public string Femmina {
            get {
                return this.femminaField;
            }
            set {
                this.femminaField = value;
            }
        }
        
        /// <remarks/>
        public string AbbreviazioneFemmina {
            get {
                return this.abbreviazioneFemminaField;
            }
            set {
                this.abbreviazioneFemminaField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceISTAT {
            get {
                return this.codiceISTATField;
            }
            set {
                this.codiceISTATField = value;
            }
        }
        
        /// <remarks/>
        public TipiRelazioneParentela Tipologia {
            get {
                return this.tipologiaField;
            }
            set {
                this.tipologiaField = value;
            }
        }
        
        /// <remarks/>
        public short Ordinamento {
            get {
                return this.ordinamentoField;
            }
            set {
                this.ordinamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool NonEsporre {
            get {
                return this.nonEsporreField;
            }
            set {
                this.nonEsporreField = value;
            }
        }
        
        /// <remarks/>
        public string LAC {
            get {
                return this.lACField;
            }
            set {
                this.lACField = value;
            }
        }
    }
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.RelazioniParentelaSoap")]
    public interface RelazioniParentelaSoap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Descrizione, string Maschio, string AbbreviazioneMaschio, string Femmina, string AbbreviazioneFemmina, string CodiceISTAT, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiRelazioneParentela Tipologia, short Ordinamento, bool NonEsporre, string LAC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<RelazioneParentela> ReadAsync(string Codice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(short Codice, string Descrizione, string Maschio, string AbbreviazioneMaschio, string Femmina, string AbbreviazioneFemmina, string CodiceISTAT, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiRelazioneParentela Tipologia, short Ordinamento, bool NonEsporre, string LAC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/webservice/progettoanagrafe/ReadByIdANPR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<RelazioneParentela> ReadByIdANPRAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiRelazioneParentela Tipologia, int IdANPR);
    }
}
