/*
 * Defines, as a WCF message contract, the SOAP request wrapped in an element named
 * TrasferimentoAltraAIRENuovaIstruttoria, with LogonInfo in the SOAP header. Twelve body fields
 * follow in Order 0 through 11. The first five match those of the ConvivenzaDiFatto requests.
 * After them come a DataSet named DSNucleo and the same fields that TrasferimentoAltraAIRERequest
 * sends, with equal names and types but Order values four higher. Nothing is computed or checked:
 * the constructors only fill fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrasferimentoAltraAIRENuovaIstruttoria", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class TrasferimentoAltraAIRENuovaIstruttoriaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        /// <summary>
        /// DSNucleo is a System.Data.DataSet, which writes itself as XML through its
        /// IXmlSerializable implementation. This contract does not describe its tables or columns,
        /// so both sides must agree on them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=5)]
        public System.Data.DataSet DSNucleo;
        
        /// <summary>
        /// Data is a DateTime separate from DataInizio and DataComunicazione. As a value type it is
        /// always sent, and it equals DateTime.MinValue when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=6)]
        public System.DateTime Data;
        
        /// <summary>
        /// CancellazioneIniziativa and CancellazioneProtocollo sit at Order 7 and 8 here but at 3
        /// and 4 in TrasferimentoAltraAIRERequest. Code mapping one message to the other must go by
        /// name, not position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=7)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=8)]
        public string CancellazioneProtocollo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=9)]
        public string Indirizzo;
        
        /// <summary>
        /// Indirizzo, CAP and IDComune are three adjacent string parameters, so the compiler cannot
        /// catch them being passed in the wrong order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=10)]
        public string CAP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=11)]
        public string IDComune;
        
        /// <summary>
        /// Leaves every field at its default, which means null for the DataSet and strings.
        /// </summary>
        public TrasferimentoAltraAIRENuovaIstruttoriaRequest() {
        }
        
        /// <summary>
        /// Takes thirteen arguments, LogonInfo and then the body fields in Order. Each assignment
        /// needs this. because the parameters hide the fields.
        /// </summary>
        public TrasferimentoAltraAIRENuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, System.Data.DataSet DSNucleo, System.DateTime Data, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa, string CancellazioneProtocollo, string Indirizzo, string CAP, string IDComune) {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.DSNucleo = DSNucleo;
            this.Data = Data;
            this.CancellazioneIniziativa = CancellazioneIniziativa;
            this.CancellazioneProtocollo = CancellazioneProtocollo;
            this.Indirizzo = Indirizzo;
            this.CAP = CAP;
            this.IDComune = IDComune;
        }
    }
}
