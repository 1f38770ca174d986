/*
 * Defines the messages for a WCF operation whose request repeats the practice and address fields
 * of CambioIndirizzo. In place of IDIstruttoria, it opens with a DatiAvvioProcedimento followed by
 * a start date, a note, a communication date and a subject. LogonInfo again goes in the SOAP
 * header. The sixteen body fields go inside one wrapper element, in the sequence set by their
 * Order values. The response wraps a single ResponseInfo, and the constructors only copy values
 * without deriving or checking any of them.
 */
using System;
using System.ServiceModel;
using System.Data;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    /// <summary>
    /// The wrapper name and namespace must match the element that callers place in the envelope.
    /// The same namespace string is repeated on every header and body member, so that all elements
    /// are qualified alike.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CambioIndirizzoNuovaIstruttoria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class CambioIndirizzoNuovaIstruttoriaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Procedimento takes Order 0, so the fields shared with CambioIndirizzo start later here:
        /// DataPratica is at 5 instead of 1. The same field can therefore sit at different
        /// positions in the two messages.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public DateTime DataInizio;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime DataComunicazione;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public DateTime DataPratica;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public TipoPratiche Tipo;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public DateTime Decorrenza;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public int DichiaranteCittadino;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string DichiaranteCognome;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string DichiaranteNome;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public int DichiaranteComuneNascita;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public DateTime DichiaranteDataNascita;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
        public string Annotazioni;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
        public DataSet PraticaDettagli;
        /// <summary>
        /// Indirizzo is the last body element, at Order 15. A member added after it needs Order 16
        /// or higher to leave the existing sequence unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public DatiIndirizzo Indirizzo;

        /// <summary>
        /// Leaves every reference field null and every int or DateTime at 0 or DateTime.MinValue
        /// until the caller assigns it.
        /// </summary>
        public CambioIndirizzoNuovaIstruttoriaRequest()
        {
        }

        /// <summary>
        /// The parameter order is LogonInfo first, then the body members in Order. Arguments are
        /// stored exactly as passed, so a null Procedimento, DataSet or Indirizzo stays null in the
        /// message.
        /// </summary>
        public CambioIndirizzoNuovaIstruttoriaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, DateTime DataInizio, string Note, DateTime DataComunicazione, string Soggetto, DateTime DataPratica, TipoPratiche Tipo, DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, string Annotazioni, DataSet PraticaDettagli, DatiIndirizzo Indirizzo)
        {
            // Each this. prefix targets the field. Without it, the same-named parameter would be
            // assigned to itself, and the field would keep its default.
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.DataPratica = DataPratica;
            this.Tipo = Tipo;
            this.Decorrenza = Decorrenza;
            this.DichiaranteCittadino = DichiaranteCittadino;
            this.DichiaranteCognome = DichiaranteCognome;
            this.DichiaranteNome = DichiaranteNome;
            this.DichiaranteComuneNascita = DichiaranteComuneNascita;
            this.DichiaranteDataNascita = DichiaranteDataNascita;
            this.Annotazioni = Annotazioni;
            this.PraticaDettagli = PraticaDettagli;
            this.Indirizzo = Indirizzo;
        }
    }

    /// <summary>
    /// The operation name with Response appended is the wrapper. The single ResponseInfo comes back
    /// under the CambioIndirizzoNuovaIstruttoriaResult element.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CambioIndirizzoNuovaIstruttoriaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class CambioIndirizzoNuovaIstruttoriaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CambioIndirizzoNuovaIstruttoriaResult;

        public CambioIndirizzoNuovaIstruttoriaResponse()
        {
        }

        public CambioIndirizzoNuovaIstruttoriaResponse(ResponseInfo CambioIndirizzoNuovaIstruttoriaResult)
        {
            this.CambioIndirizzoNuovaIstruttoriaResult = CambioIndirizzoNuovaIstruttoriaResult;
        }
    }
}
