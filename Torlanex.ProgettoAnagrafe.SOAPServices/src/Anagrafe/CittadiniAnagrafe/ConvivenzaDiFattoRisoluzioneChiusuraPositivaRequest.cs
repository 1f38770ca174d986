/*
 * Defines, as a WCF message contract, the SOAP request wrapped in an element named
 * ConvivenzaDiFattoRisoluzioneChiusuraPositiva. LogonInfo goes into the SOAP header, and the
 * fifteen other fields form the body in Order 0 through 14, each element named after its field.
 * Its first five body members match those of ConvivenzaDiFattoIstituzioneChiusuraPositivaRequest
 * in name, type and Order. After them come the int ID, the two citizen ids and the fields ending
 * in Risoluzione. The type only holds values and validates none of them.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvivenzaDiFattoRisoluzioneChiusuraPositiva", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ConvivenzaDiFattoRisoluzioneChiusuraPositivaRequest {
        
        /// <summary>
        /// Carried in the SOAP header, so it is read apart from the wrapped body and needs no Order
        /// value.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        /// <summary>
        /// Like every DateTime field here, this one cannot be null, so an unset value goes out as
        /// DateTime.MinValue instead of being omitted.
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
        /// ID takes Order 5, which moves IDCittadino1 and IDCittadino2 to 6 and 7. That is one
        /// place later than in the institution request, so code building both messages must not
        /// assume the same positions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=5)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=6)]
        public int IDCittadino1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=7)]
        public int IDCittadino2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=8)]
        public System.DateTime DataRisoluzione;
        
        /// <summary>
        /// MotivoRisoluzione and IdLuogoRisoluzione are adjacent int parameters, so a swapped call
        /// compiles. Each is 0 when unset, and no range check happens here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=9)]
        public int MotivoRisoluzione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=10)]
        public int IdLuogoRisoluzione;
        
        /// <summary>
        /// DataNotificaRisoluzione and DataDocumentoRisoluzione are adjacent DateTime parameters,
        /// and the compiler cannot tell them apart in a call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=11)]
        public System.DateTime DataNotificaRisoluzione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=12)]
        public System.DateTime DataDocumentoRisoluzione;
        
        /// <summary>
        /// The two strings ending in Risoluzione come last, at Order 13 and 14, after all the dates
        /// and ints. Nothing here stops them from being null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=13)]
        public string EstremiContrattoRisoluzione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=14)]
        public string ProfessionistaRisoluzione;
        
        /// <summary>
        /// Leaves every field at its default so the message can be filled by assignment.
        /// </summary>
        public ConvivenzaDiFattoRisoluzioneChiusuraPositivaRequest() {
        }
        
        /// <summary>
        /// Takes sixteen arguments: LogonInfo, then the fifteen body fields in Order. The this.
        /// prefix is needed because each parameter hides its field.
        /// </summary>
        public ConvivenzaDiFattoRisoluzioneChiusuraPositivaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int ID, int IDCittadino1, int IDCittadino2, System.DateTime DataRisoluzione, int MotivoRisoluzione, int IdLuogoRisoluzione, System.DateTime DataNotificaRisoluzione, System.DateTime DataDocumentoRisoluzione, string EstremiContrattoRisoluzione, string ProfessionistaRisoluzione) {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            // ID, IDCittadino1 and IDCittadino2 are three ints in a row, copied with no zero or
            // range check.
            this.ID = ID;
            this.IDCittadino1 = IDCittadino1;
            this.IDCittadino2 = IDCittadino2;
            this.DataRisoluzione = DataRisoluzione;
            this.MotivoRisoluzione = MotivoRisoluzione;
            this.IdLuogoRisoluzione = IdLuogoRisoluzione;
            this.DataNotificaRisoluzione = DataNotificaRisoluzione;
            this.DataDocumentoRisoluzione = DataDocumentoRisoluzione;
            this.EstremiContrattoRisoluzione = EstremiContrattoRisoluzione;
            this.ProfessionistaRisoluzione = ProfessionistaRisoluzione;
        }
    }
}
