/*
 * Request for issuing a certificate, with LogonInfo in the header and twenty-three body members,
 * Order 0 to 22, that WCF writes in that sequence inside the RichiestaCertificato wrapper. The
 * full constructor takes LogonInfo first and then the body members in that same sequence, so a
 * caller can fill every field in one call. The parameterless constructor leaves reference members
 * null and value members at their defaults.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ANPRServices
{
    [MessageContract(WrapperName = "RichiestaCertificato", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class RichiestaCertificatoRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TipoRichiedenteANPR TipoRichiedente { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public TipoCertificato[] tipoCertificato { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string CognomeRichiedente { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string NomeRichiedente { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public int IdSoggettoIntestatario { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string cognomeUfficialeAnagrafe { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string NomeUfficialeAnagrafe { get; set; }
        /// <summary>
        /// DateTime is a value type, so this date and the other two can never be null; each one
        /// left unset holds DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public DateTime DataNascitaRichiedente { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)]
        public string DocRiconoscimento { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 9)]
        public DateTime DataRilascioDocRiconoscimento { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 10)]
        public string Annotazione { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 11)]
        public double Bollo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 12)]
        public TipoBolloVirtuale BolloVirtuale { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 13)]
        public TipoEsenzioneBollo MotivoEsenzione { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 14)]
        public double Diritti { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 15)]
        public DateTime Decorrenza { get; set; }
        /// <summary>
        /// Ufficio, IdLuogoNascitaRichiedente and IdSoggettoIntestatario are plain ints, so any of
        /// them left unset goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 16)]
        public int Ufficio { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 17)]
        public string DescrizioneEsenzioneBollo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 18)]
        public int IdLuogoNascitaRichiedente { get; set; }
        /// <summary>
        /// ForzaCertificazione and IncassoPagoPA are false when the parameterless constructor is
        /// used and nothing sets them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 19)]
        public bool ForzaCertificazione { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 20)]
        public TipoPA DatiPA { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 21)]
        public bool IncassoPagoPA { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 22)]
        public string TipoFirmaElettorale { get; set; }

        public RichiestaCertificatoRequest()
        {
        }

        /// <summary>
        /// The arguments follow the body Order exactly, after LogonInfo. Swapping two of the same
        /// type, such as two of the DateTime dates or two strings, still compiles but stores each
        /// value in the wrong field. Each assignment needs this. because every parameter shares its
        /// property's name.
        /// </summary>
        public RichiestaCertificatoRequest(LogonInfo LogonInfo, TipoRichiedenteANPR TipoRichiedente, TipoCertificato[] tipoCertificato, string CognomeRichiedente, string NomeRichiedente, int IdSoggettoIntestatario, string cognomeUfficialeAnagrafe, string NomeUfficialeAnagrafe, DateTime DataNascitaRichiedente, string DocRiconoscimento, DateTime DataRilascioDocRiconoscimento, string Annotazione, double Bollo, TipoBolloVirtuale BolloVirtuale, TipoEsenzioneBollo MotivoEsenzione, double Diritti, DateTime Decorrenza, int Ufficio, string DescrizioneEsenzioneBollo, int IdLuogoNascitaRichiedente, bool ForzaCertificazione, TipoPA DatiPA, bool IncassoPagoPA, string TipoFirmaElettorale)
        {
            this.LogonInfo = LogonInfo;
            this.TipoRichiedente = TipoRichiedente;
            this.tipoCertificato = tipoCertificato;
            this.CognomeRichiedente = CognomeRichiedente;
            this.NomeRichiedente = NomeRichiedente;
            this.IdSoggettoIntestatario = IdSoggettoIntestatario;
            this.cognomeUfficialeAnagrafe = cognomeUfficialeAnagrafe;
            this.NomeUfficialeAnagrafe = NomeUfficialeAnagrafe;
            this.DataNascitaRichiedente = DataNascitaRichiedente;
            this.DocRiconoscimento = DocRiconoscimento;
            this.DataRilascioDocRiconoscimento = DataRilascioDocRiconoscimento;
            this.Annotazione = Annotazione;
            this.Bollo = Bollo;
            this.BolloVirtuale = BolloVirtuale;
            this.MotivoEsenzione = MotivoEsenzione;
            this.Diritti = Diritti;
            this.Decorrenza = Decorrenza;
            this.Ufficio = Ufficio;
            this.DescrizioneEsenzioneBollo = DescrizioneEsenzioneBollo;
            this.IdLuogoNascitaRichiedente = IdLuogoNascitaRichiedente;
            this.ForzaCertificazione = ForzaCertificazione;
            this.DatiPA = DatiPA;
            this.IncassoPagoPA = IncassoPagoPA;
            this.TipoFirmaElettorale = TipoFirmaElettorale;
        }
    }
}
