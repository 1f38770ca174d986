/*
 * Defines the request and response message contracts for an operation whose body repeats every
 * field of CambioIndirizzoNuovaIstruttoria. It also adds ForzaNumero and ForzaData just before the
 * address. LogonInfo rides in the SOAP header, while the eighteen body fields, Order 0 through 17,
 * sit inside one wrapper element named after the operation. The response holds one ResponseInfo.
 * Nothing here reads, derives or checks the values; the classes only define the XML shape of the
 * exchange.
 */
using System;
using System.ServiceModel;
using System.Data;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    /// <summary>
    /// The wrapper element carries the full operation name, and every body field appears as its
    /// child in the shared namespace. Both the name and the namespace are part of what a caller's
    /// XML must match.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CambioIndirizzoNuovaIstruttoriaNumerazionePersonale", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleRequest
    {
        /// <summary>
        /// LogonInfo is a header, so it lies outside the wrapper and takes no part in the body
        /// Order numbering.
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
        /// <summary>
        /// The fields from DataPratica through PraticaDettagli keep the same Order values, 5 to 14,
        /// as in CambioIndirizzoNuovaIstruttoriaRequest. The two requests therefore line up up to
        /// that point.
        /// </summary>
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
        /// ForzaNumero and ForzaData take Order 15 and 16. This pushes Indirizzo from 15, its
        /// position in the sibling request, to 17. Being value types, these two are sent as 0 and
        /// DateTime.MinValue when not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public int ForzaNumero;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
        public DateTime ForzaData;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
        public DatiIndirizzo Indirizzo;

        /// <summary>
        /// With this constructor every field starts at its default: null for references, and 0 or
        /// DateTime.MinValue for the value types, including ForzaNumero and ForzaData.
        /// </summary>
        public CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleRequest()
        {
        }

        /// <summary>
        /// The argument list mirrors the body Order, with LogonInfo first. ForzaNumero and
        /// ForzaData sit between PraticaDettagli and Indirizzo, so a call adapted from the sibling
        /// constructor must insert these two arguments there rather than append them at the end.
        /// </summary>
        public CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, DateTime DataInizio, string Note, DateTime DataComunicazione, string Soggetto, DateTime DataPratica, TipoPratiche Tipo, DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, string Annotazioni, DataSet PraticaDettagli, int ForzaNumero, DateTime ForzaData, DatiIndirizzo Indirizzo)
        {
            // Every assignment copies the argument as it is; the this. prefix is needed because
            // each parameter hides the field of the same name.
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
            this.ForzaNumero = ForzaNumero;
            this.ForzaData = ForzaData;
            this.Indirizzo = Indirizzo;
        }
    }

    /// <summary>
    /// The response wrapper is the operation name plus Response. Its single body member returns the
    /// ResponseInfo under a Result-suffixed element name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResult;

        public CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResponse()
        {
        }

        public CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResponse(ResponseInfo CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResult)
        {
            this.CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResult = CambioIndirizzoNuovaIstruttoriaNumerazionePersonaleResult;
        }
    }
}
