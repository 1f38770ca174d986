/*
 * Input of VariazioneRipristinoResidenza: LogonInfo travels in the SOAP header, and nine body
 * members, Order 0 through 8, sit in a VariazioneRipristinoResidenza wrapper element. The first
 * five members match those of VariazioneCognomeNomeInsertRequest. The rest carry IDPratica, a
 * Perfezionamento date, an array of DatiRipristinoAnagrafico and a ProtocolloSAIAAltroComune
 * string. The constructor copies every argument into its field unchanged.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneRipristinoResidenza", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneRipristinoResidenzaRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public int IDPratica;

        /// <summary>
        /// Like the other DateTime members, it has no null value, so an unset Perfezionamento goes
        /// out as DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public System.DateTime Perfezionamento;

        /// <summary>
        /// An array reference, so it may be null or empty. When present, its elements are written
        /// under this body member in array order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
        public DatiRipristinoAnagrafico[] Dati;

        /// <summary>
        /// A plain string, last in the body at Order 8, and it may be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 8)]
        public string ProtocolloSAIAAltroComune;

        public VariazioneRipristinoResidenzaRequest()
        {
        }

        public VariazioneRipristinoResidenzaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDPratica, System.DateTime Perfezionamento, DatiRipristinoAnagrafico[] Dati, string ProtocolloSAIAAltroComune)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDPratica = IDPratica;
            this.Perfezionamento = Perfezionamento;
            // Stores the caller's array reference itself rather than a copy, so changes the caller
            // makes to that array before sending show up in the message.
            this.Dati = Dati;
            this.ProtocolloSAIAAltroComune = ProtocolloSAIAAltroComune;
        }
    }
}
