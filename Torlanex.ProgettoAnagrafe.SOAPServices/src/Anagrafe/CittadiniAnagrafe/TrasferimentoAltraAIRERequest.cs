/*
 * Defines, as a WCF message contract, the SOAP request wrapped in an element named
 * TrasferimentoAltraAIRE, with LogonInfo in the SOAP header. Eight body fields follow in Order 0
 * through 7. It carries the same transfer fields as TrasferimentoAltraAIRENuovaIstruttoriaRequest
 * but lacks DataInizio, Note, DataComunicazione and Soggetto. The class only stores what its
 * constructor or a caller assigns.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrasferimentoAltraAIRE", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class TrasferimentoAltraAIRERequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Named Istruttoria, so its XML element differs from the Procedimento element of the
        /// NuovaIstruttoria contract, even though both hold a DatiAvvioProcedimento at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;
        
        /// <summary>
        /// The DataSet writes its own XML, and its table layout is not fixed by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=1)]
        public System.Data.DataSet DSNucleo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=2)]
        public System.DateTime Data;
        
        /// <summary>
        /// CancellazioneIniziativa and CancellazioneProtocollo follow the date at Order 3 and 4.
        /// Reordering them would change the sequence the receiving side reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=4)]
        public string CancellazioneProtocollo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=5)]
        public string Indirizzo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=6)]
        public string CAP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=7)]
        public string IDComune;
        
        public TrasferimentoAltraAIRERequest() {
        }
        
        /// <summary>
        /// Takes nine arguments, LogonInfo and then the body fields in Order. Each parameter hides
        /// its field, so this. is required for the assignments to reach the fields.
        /// </summary>
        public TrasferimentoAltraAIRERequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, System.Data.DataSet DSNucleo, System.DateTime Data, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa, string CancellazioneProtocollo, string Indirizzo, string CAP, string IDComune) {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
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
