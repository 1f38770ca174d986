/*
 * Defines the message contracts for an operation whose request reuses the procedure-opening and
 * practice fields of the other NuovaIstruttoria requests, at Order 0 to 14. Instead of a
 * DatiIndirizzo, it ends with a TipoCostituzione, old and new addresses as plain strings, four
 * integer identifiers and a DatiAPR4 block. LogonInfo is sent in the SOAP header and the
 * twenty-three body fields inside one wrapper element. The response returns a single ResponseInfo,
 * and the constructors only copy values.
 */
using System;
using System.ServiceModel;
using System.Data;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    /// <summary>
    /// The wrapper element is named after the operation, and every body member is its child in the
    /// shared namespace; changing either changes the XML callers must produce.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RimpatrioAIRENelComuneNuovaIstruttoria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RimpatrioAIRENelComuneNuovaIstruttoriaRequest
    {
        /// <summary>
        /// LogonInfo travels in the envelope header, outside the wrapper, and is not numbered by
        /// Order.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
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
        /// TipoCostituzionePratica opens the part specific to this message, at Order 15. The two
        /// addresses that follow are strings, so no structured address object travels in this body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public TipoCostituzione TipoCostituzionePratica;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
        public string VecchioIndirizzo;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
        public string NuovoIndirizzo;
        /// <summary>
        /// The four identifiers are ints, so an unset one is sent as 0, not null, and nothing in
        /// this class marks it as absent. Keep the names as spelled, including IDCIttadino, because
        /// each field name is also its XML element name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
        public int IDCIttadinoIntestatarioOriginale;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
        public int IDCIttadinoIntestatarioNucleoEsistente;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
        public int IDNucleoOriginale;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 21)]
        public int IDNucleoEsistente;
        /// <summary>
        /// The field and its type share the name DatiAPR4, which C# allows. It is the last body
        /// element, at Order 22.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 22)]
        public DatiAPR4 DatiAPR4;

        /// <summary>
        /// Starts with all fields at their defaults: null for references, 0 for the four
        /// identifiers and DateTime.MinValue for the dates.
        /// </summary>
        public RimpatrioAIRENelComuneNuovaIstruttoriaRequest()
        {
        }

        /// <summary>
        /// The twenty-four parameters run from the header to the body in Order sequence. The four
        /// int identifiers are adjacent and of the same type, so passing IDNucleoOriginale where
        /// IDCIttadinoIntestatarioOriginale belongs still compiles without any error.
        /// </summary>
        public RimpatrioAIRENelComuneNuovaIstruttoriaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, DateTime DataInizio, string Note, DateTime DataComunicazione, string Soggetto, DateTime DataPratica, TipoPratiche Tipo, DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, string Annotazioni, DataSet PraticaDettagli, TipoCostituzione TipoCostituzionePratica, string VecchioIndirizzo, string NuovoIndirizzo, int IDCIttadinoIntestatarioOriginale, int IDCIttadinoIntestatarioNucleoEsistente, int IDNucleoOriginale, int IDNucleoEsistente, DatiAPR4 DatiAPR4)
        {
            // The this. prefix separates each field from the same-named parameter. Dropping it
            // would leave the field at its default.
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
            this.TipoCostituzionePratica = TipoCostituzionePratica;
            this.VecchioIndirizzo = VecchioIndirizzo;
            this.NuovoIndirizzo = NuovoIndirizzo;
            this.IDCIttadinoIntestatarioOriginale = IDCIttadinoIntestatarioOriginale;
            this.IDCIttadinoIntestatarioNucleoEsistente = IDCIttadinoIntestatarioNucleoEsistente;
            this.IDNucleoOriginale = IDNucleoOriginale;
            this.IDNucleoEsistente = IDNucleoEsistente;
            this.DatiAPR4 = DatiAPR4;
        }
    }

    /// <summary>
    /// The wrapper is the operation name with Response appended, and its only body member carries
    /// the ResponseInfo result.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RimpatrioAIRENelComuneNuovaIstruttoriaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RimpatrioAIRENelComuneNuovaIstruttoriaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RimpatrioAIRENelComuneNuovaIstruttoriaResult;

        public RimpatrioAIRENelComuneNuovaIstruttoriaResponse()
        {
        }

        public RimpatrioAIRENelComuneNuovaIstruttoriaResponse(ResponseInfo RimpatrioAIRENelComuneNuovaIstruttoriaResult)
        {
            this.RimpatrioAIRENelComuneNuovaIstruttoriaResult = RimpatrioAIRENelComuneNuovaIstruttoriaResult;
        }
    }
}
