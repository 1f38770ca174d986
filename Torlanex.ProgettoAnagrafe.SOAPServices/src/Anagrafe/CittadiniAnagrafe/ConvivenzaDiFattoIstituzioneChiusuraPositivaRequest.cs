/*
 * Defines, as a WCF message contract, the SOAP request wrapped in an element named
 * ConvivenzaDiFattoIstituzioneChiusuraPositiva. LogonInfo travels in the SOAP header. The other
 * thirteen fields are body members, and because IsWrapped is true they sit inside that single
 * wrapper element. Body elements are written in ascending Order from 0 to 12. Each element takes
 * its field's name, since no Name is set, so renaming a field changes the XML. The class has no
 * logic: its constructors only leave fields at their defaults or copy arguments into them.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    /// <summary>
    /// EditorBrowsableState.Advanced lets code editors hide the type from completion lists unless
    /// advanced members are shown. It has no effect on the message format.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvivenzaDiFattoIstituzioneChiusuraPositiva", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ConvivenzaDiFattoIstituzioneChiusuraPositivaRequest {
        
        /// <summary>
        /// As a header member it lies outside the wrapper element and takes no part in the body
        /// Order sequence.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Order values fix the element sequence inside the wrapper. Changing an Order or a field
        /// name changes the XML the receiving side has to accept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        /// <summary>
        /// DateTime is a value type, so an unset date is still sent as default(DateTime), which
        /// equals DateTime.MinValue, rather than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        /// <summary>
        /// IDCittadino1 and IDCittadino2 are plain ints with no check here, and an unset one is 0.
        /// They are also adjacent int parameters of the constructor, so a swapped call compiles
        /// without warning.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=5)]
        public int IDCittadino1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=6)]
        public int IDCittadino2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=7)]
        public System.DateTime DataStipula;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=8)]
        public int IdLuogoStipula;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=9)]
        public string EstremiContratto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=10)]
        public string Professionista;
        
        /// <summary>
        /// DataNotificaIstituzione and DataDocumentoIstituzione are adjacent DateTime parameters,
        /// so passing them in the wrong order is not caught by the compiler.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=11)]
        public System.DateTime DataNotificaIstituzione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=12)]
        public System.DateTime DataDocumentoIstituzione;
        
        /// <summary>
        /// Leaves references null, ints at 0 and dates at default(DateTime), so a caller can fill
        /// the message field by field.
        /// </summary>
        public ConvivenzaDiFattoIstituzioneChiusuraPositivaRequest() {
        }
        
        /// <summary>
        /// Parameters come as LogonInfo first, then the body fields in Order. Each parameter hides
        /// the field of the same name, so without the this. prefix every line would assign the
        /// parameter to itself and the field would keep its default.
        /// </summary>
        public ConvivenzaDiFattoIstituzioneChiusuraPositivaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCittadino1, int IDCittadino2, System.DateTime DataStipula, int IdLuogoStipula, string EstremiContratto, string Professionista, System.DateTime DataNotificaIstituzione, System.DateTime DataDocumentoIstituzione) {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCittadino1 = IDCittadino1;
            this.IDCittadino2 = IDCittadino2;
            this.DataStipula = DataStipula;
            this.IdLuogoStipula = IdLuogoStipula;
            this.EstremiContratto = EstremiContratto;
            this.Professionista = Professionista;
            this.DataNotificaIstituzione = DataNotificaIstituzione;
            this.DataDocumentoIstituzione = DataDocumentoIstituzione;
        }
    }
}
