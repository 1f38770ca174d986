/*
 * Gathers many configuration settings in one flat object, grouped by name prefix: ISTAT links,
 * SMTP and PEC mail, attachments, FiLo, ComuneWEB, PEInforma, XMLSaia, stato civile codes,
 * identity cards, PEA, AppIO, CNT, ANPR, conservazione, CIE charges, an external protocol service
 * and family counters. There is no logic, and values are read and written as plain properties.
 * Some properties carry ParameterCrud with a Value whose kind matches the property: text for
 * strings and a number for nullable ints.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti
{
    public class ParametroDTO : BaseDTO
    {
        /// <summary>
        /// ISTATEL settings: a flag for XML use with its username and password, plus the PCCSA
        /// client path further down.
        /// </summary>
        public bool ISTATELUsaXML { get; set; }

        public string ISTATELXMLUtente { get; set; }

        public string ISTATELXMLPassword { get; set; }

        public int _IDChiaveDefaultAppIOElettoraleTesssera { get; set; }

        public bool CertificazioneAvvisaDocumentiScadenza { get; set; }

        /// <summary>
        /// SMTP settings are split: SMTPSSL, SMTPUtente and SMTPPassord sit here, while SMTPPorta
        /// and SMTPServer come further down, so a change to mail setup touches both places.
        /// </summary>
        public bool SMTPSSL { get; set; }

        public string SMTPUtente { get; set; }

        public string SMTPPassord { get; set; }

        /// <summary>
        /// PEC mail has its own outgoing SMTP and incoming POP3 servers, each with port, SSL flag
        /// and credentials, kept apart from the plain SMTP settings.
        /// </summary>
        public string PECSMTPServer { get; set; }

        /// <summary>
        /// Ports are int; valid TCP ports run 0 to 65535, and nothing in this type limits the value
        /// to that range.
        /// </summary>
        public int PECSMTPPorta { get; set; }

        public bool PECSMTPSSL { get; set; }

        public string PECSMTPUtente { get; set; }

        public string PECSMTPPassord { get; set; }

        public string PECPOP3Server { get; set; }

        public int PECPOP3Porta { get; set; }

        public bool PECPOP3SSL { get; set; }

        public string PECPOP3Utente { get; set; }

        public string PECPOP3Password { get; set; }

        public string PECIndirizzo { get; set; }

        public int UltimoNrFamigliaTemporanea { get; set; }

        /// <summary>
        /// Attachment storage path, with its own user and password.
        /// </summary>
        public string AllegatiPercorsoFile { get; set; }

        public string AllegatiUtente { get; set; }

        public string AllegatiPassword { get; set; }

        public bool EmigrazioneUsaAutonumerazione { get; set; }

        /// <summary>
        /// Several external services follow one pattern: an Attivo or Usa flag, a URL, and often a
        /// user and password, kept side by side.
        /// </summary>
        public bool FiLoAttivo { get; set; }

        /// <summary>
        /// The attribute's Value does not initialise the property; a new instance still holds null
        /// here until it is assigned.
        /// </summary>
        [ParameterCrud(Value = "")]
        public string FiLoURL { get; set; }

        public bool ComuneWEBAttivo { get; set; }
        [ParameterCrud(Value = "")]
        public string ComuneWEBURL { get; set; }

        [ParameterCrud(Value = "")]
        public string ComuneWEBIdentificativoEnte { get; set; }

        [ParameterCrud(Value = "")]
        public string ComuneWEBUtente { get; set; }

        [ParameterCrud(Value = "")]
        public string ComuneWEBPassword { get; set; }

        public bool PEInformaAttivo { get; set; }

        [ParameterCrud(Value = "")]
        public string PEInformaURL { get; set; }

        [ParameterCrud(Value = "")]
        public string CertificazionePraticaIncassoDiritti { get; set; }

        [ParameterCrud(Value = "")]
        public string DematerializzazionePercorsoCartellini { get; set; }

        [ParameterCrud(Value = "")]
        public string XMLSaiaPercorsoFileBat { get; set; }

        [ParameterCrud(Value = "")]
        public string XMLSaiaCodiceFiscaleOperatore { get; set; }

        [ParameterCrud(Value = "")]
        public string XMLSaiaLogin { get; set; }

        [ParameterCrud(Value = "")]
        public string XMLSaiaPassword { get; set; }

        [ParameterCrud(Value = "")]
        public string ISTATELPercorsoPCCSAClient { get; set; }

        /// <summary>
        /// Stato civile codes come in male and female pairs for cessazione, annullamento and
        /// scioglimento, with separate unione civile codes, all held as text.
        /// </summary>
        public string CodStatoCivileCessazioneMatrimonioMaschio { get; set; }

        public string CodStatoCivileAnnullamentoMatrimonioMaschio { get; set; }

        public string CodStatoCivileCessazioneMatrimonioFemmina { get; set; }

        public string CodStatoCivileAnnullamentoMatrimonioFemmina { get; set; }

        [ParameterCrud(Value = "")]
        public string RaccordoStatoCivilePercorsoSCIVANCERT { get; set; }

        public string CodStatoCivileScioglimentoMatrimonioMaschio { get; set; }

        public string CodStatoCivileScioglimentoMatrimonioFemmina { get; set; }

        public int SMTPPorta { get; set; }

        [ParameterCrud(Value = "")]
        public string SMTPServer { get; set; }

        public string CartaIdentitaPraticaCertificazioneCartellino { get; set; }

        public string CartaIdentitaPraticaCertificazione { get; set; }

        public string CartaIdentitaPraticaCertificazioneDuplicato { get; set; }

        public bool ISTATUsaProcedimenti { get; set; }

        public string ContinenteEuropeo { get; set; }

        /// <summary>
        /// Card expiry settings are a count of years held as a short and a
        /// TipoGiornoScadenzaCartaIdentita choice for the day.
        /// </summary>
        public short CartaIdentitaAnniScadenza { get; set; }

        public TipoGiornoScadenzaCartaIdentita CartaIdentitaGiornoScadenza { get; set; }

        public bool PEAAttivo { get; set; }

        public string PEAURL { get; set; }

        public string PEAUtente { get; set; }

        public string PEAPassword { get; set; }

        public string PEAUOAnagrafe { get; set; }

        public string PEAUOElettorale { get; set; }

        public string PEAUOStatoCivile { get; set; }

        public string CodStatoCivileScioglimentoUnioneCivile { get; set; }

        public string CodStatoCivileDecessoUnioneCivile { get; set; }

        public bool UsaGestioneAppIO { get; set; }

        [ParameterCrud(Value = "")]
        public string AppIOUtente { get; set; }

        [ParameterCrud(Value = "")]
        public string AppIOPassword { get; set; }

        /// <summary>
        /// These nullable ints are tagged with Value = 0 but still start as null, since attributes
        /// never assign values; readers must treat null apart from 0.
        /// </summary>
        [ParameterCrud(Value = 0)]
        public int? IDChiaveDefaultAppIOAnagrafe { get; set; }

        [ParameterCrud(Value = 0)]
        public int? IDChiaveDefaultAppIOElettorale { get; set; }

        [ParameterCrud(Value = "")]
        public string URLServizioKSD { get; set; }

        [ParameterCrud(Value = 0)]
        public int? IDChiaveDefaultAppIOAnagrafeCartaIdentita { get; set; }

        [ParameterCrud(Value = 0)]
        public int? IDChiaveDefaultAppIOAnagrafeTestoLibero { get; set; }

        [ParameterCrud(Value = 0)]
        public int? IDChiaveDefaultAppIOElettoraleTestoLibero { get; set; }

        public int IDChiaveDefaultAppIOElettoraleTesssera { get; set; }

        public string CNTURL { get; set; }

        public string CNTCertificatoPercorso { get; set; }

        public string CNTCertificatoPassword { get; set; }

        public bool CNTUsaTrasmissioneClient { get; set; }

        public string CodStatoCivileUnitoCivilmente { get; set; }

        public string ANPRCertificatoPercorso { get; set; }

        public string ANPRCertificatoPassword { get; set; }

        public string ANPRCertificatoIdPostazione { get; set; }

        public string ANPRCertificatoCFOperatore { get; set; }

        /// <summary>
        /// ANPRAmbiente is an enum, so it reads as default(Ambiente) when never set.
        /// </summary>
        public Ambiente ANPRAmbiente { get; set; }

        public string ANPRCertificazioneDiritti { get; set; }

        public string ANPRCertificazioneRegistro { get; set; }

        public string ConservazioneUtente { get; set; }

        public string ConservazionePassword { get; set; }

        public string ConservazioneIdentificativoAmministrazione { get; set; }

        public string ConservazioneIdentificativoAOO { get; set; }

        public string FiLoUtente { get; set; }

        public string FiLoPassword { get; set; }

        public bool CIERegistrazioneDirittiAutomatici { get; set; }

        /// <summary>
        /// ParametriCIE is a list reference that stays null until assigned, so check for null
        /// before enumerating it.
        /// </summary>
        public List<Parametro.CIEDirittoDTO> ParametriCIE { get; set; }

        public string VoceTitolario { get; set; }

        public bool UsaCollegamentoKSD { get; set; }

        /// <summary>
        /// ServizioProtocollazioneEsterna picks the external protocol service as an enum, and the
        /// URL, mezzo invio, amministrazione, AOO and mittente strings that follow go with it.
        /// </summary>
        public UsaServizioProtocollazioneEsterna ServizioProtocollazioneEsterna { get; set; }

        public string ServizioProtocollazioneEsternaURL { get; set; }

        public string ServizioProtocollazioneEsternaMezzoInvio { get; set; }

        public string ServizioProtocollazioneEsternaCodiceAmministrazione { get; set; }

        public string ServizioProtocollazioneEsternaCodiceAOO { get; set; }

        public string ServizioProtocollazioneEsternaMittente { get; set; }

        public string PrefissoIdOperazioneComune { get; set; }

        public string CertificazioneMotivoEmissione { get; set; }

        /// <summary>
        /// Family counters are plain ints, as is UltimoNrFamigliaTemporanea, so the highest number
        /// they hold is 2147483647; incrementing past it wraps to a negative value in unchecked
        /// code.
        /// </summary>
        public int UltimoNrFamigliaAPR { get; set; }

        public int UltimoNrFamigliaAIRE { get; set; }

        public int UltimoNrFamigliaConvivenza { get; set; }

        /// <summary>
        /// Code fields mix types: CodMaritoMoglie, CodiceCapoConvivenza and
        /// CodiceIntestatarioScheda are ints, while the stato civile and cittadinanza codes are
        /// strings, so comparisons must use the matching type.
        /// </summary>
        public int CodMaritoMoglie { get; set; }

        public bool MatrimonioSeguiIterPratica { get; set; }

        public bool CambioIndirizzoUsaAutonumerazione { get; set; }

        public bool ImmigrazioneUsaAutonumerazione { get; set; }

        public string CittadinanzaItaliana { get; set; }
        public string CodiceVedovanza { get; set; }
        public string CodiceConiugato { get; set; }
        public int CodiceCapoConvivenza { get; set; }
        public int CodiceIntestatarioScheda { get; set; }
        public string CodiceCelibe { get; set; }
        public string CodiceNubile { get; set; }
        /// <summary>
        /// GiorniScadenzaPassword is a short, which limits it to 32767 days.
        /// </summary>
        public short GiorniScadenzaPassword { get; set; }
    }
}
