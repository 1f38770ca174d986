/*
 * Carries the input of the AIRERiacquistoCittadinanzaItaliana SOAP operation: the caller's
 * credentials go in a SOAP header and nine values go in a wrapped body. The wrapper element takes
 * the operation name and each body field becomes one child element. The Order numbers, 0 to 8, fix
 * the sequence in which those children appear, so renumbering or renaming a field changes the
 * message that clients exchange.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;



namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AIRERiacquistoCittadinanzaItaliana", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AIRERiacquistoCittadinanzaItalianaRequest
    {
        /// <summary>
        /// Sent as a SOAP header rather than inside the body wrapper, so it has no Order and sits
        /// apart from the body sequence.
        /// </summary>
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public DatiAvvioProcedimento Procedimento;
        
        /// <summary>
        /// DataInizio and DataComunicazione are non-nullable DateTime fields, so a request that
        /// never sets them sends DateTime.MinValue rather than leaving them out.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=4)]
        public int ISEsistente;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=5)]
        public DatiNucleoAIRE DatiNucleoAIRE;
        
        /// <summary>
        /// Passed as a whole DataSet, so the receiver gets whatever tables and rows the caller
        /// filled.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=6)]
        public System.Data.DataSet DatiCittadiniAIRE;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=7)]
        public AreaCircolazioneDefinizione ACD;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=8)]
        public ComposizioneAnagrafe DatiComposizioneNucleoAIRE;

        /// <summary>
        /// Leaves every reference field null, both dates at DateTime.MinValue and ISEsistente at 0,
        /// for callers that set the fields one by one.
        /// </summary>
        public AIRERiacquistoCittadinanzaItalianaRequest()
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name without checks, so nulls and
        /// default dates pass through to the message unchanged.
        /// </summary>
        public AIRERiacquistoCittadinanzaItalianaRequest(
                    LogonInfo LogonInfo, 
                    DatiAvvioProcedimento Procedimento, 
                    System.DateTime DataInizio, 
                    string Note, 
                    System.DateTime DataComunicazione, 
                    int ISEsistente, 
                    DatiNucleoAIRE DatiNucleoAIRE, 
                    System.Data.DataSet DatiCittadiniAIRE, 
                    AreaCircolazioneDefinizione ACD, 
                    ComposizioneAnagrafe DatiComposizioneNucleoAIRE)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.ISEsistente = ISEsistente;
            this.DatiNucleoAIRE = DatiNucleoAIRE;
            this.DatiCittadiniAIRE = DatiCittadiniAIRE;
            this.ACD = ACD;
            this.DatiComposizioneNucleoAIRE = DatiComposizioneNucleoAIRE;
        }
    }
}
