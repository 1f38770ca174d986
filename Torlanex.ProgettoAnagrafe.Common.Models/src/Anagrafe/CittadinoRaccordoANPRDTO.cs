/*
 * Flattens one person's registry record into a single class. Each nested block becomes a run of
 * properties sharing a name prefix: parents, spouse, birth act, residence, identity card,
 * residence permit, family, enrolment, cancellation, electoral data, marriage, divorce, widowhood
 * and foreign address. Codes, identifiers and place names are mostly strings, dates are
 * non-nullable DateTime, and coded values are enums or ints. Several coded fields have a paired
 * string ending in Definizione. The class has no behaviour, so an absent block shows up only as
 * the default value of each of its fields.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe
{
    public class CittadinoRaccordoANPRDTO: BaseDTO
    {
        /// <summary>
        /// Id is an int, but IdSchedaSoggettoANPR and the other IdScheda fields are strings here,
        /// while CittadinoAnagrafeMascheraDTO holds IdSchedaSoggettoANPR as a long, so copying
        /// between the two needs a parse.
        /// </summary>
        public int Id { get; set; }
        public string? CodiceFiscale { get; set; }
        public TipoCodiceFiscaleValidita CodiceFiscaleValidita { get; set; }
        public string? Cognome { get; set; }
        public string? Nome { get; set; }
        public string? Sesso { get; set; }
        /// <summary>
        /// NascitaData and every other DateTime here are non-nullable, so a missing date arrives as
        /// DateTime.MinValue (0001-01-01) rather than null; check for that value before formatting
        /// or comparing.
        /// </summary>
        public DateTime NascitaData { get; set; }
        public string? NascitaDescrizioneLocalita { get; set; }
        /// <summary>
        /// Birth place is stored two ways: as locality and state descriptions with a state code, or
        /// as comune name, ISTAT code and province; any of these strings may be null.
        /// </summary>
        public string? NascitaDescrizioneStato { get; set; }
        public string? NascitaCodiceStato { get; set; }
        public string? NascitaComuneNome { get; set; }
        public string? NascitaComuneISTAT { get; set; }
        public string? NascitaComuneProvincia { get; set; }
        /// <summary>
        /// Father, mother and spouse each repeat the same five fields: name, surname, birth date,
        /// IdSchedaSoggettoAnpr as a string and codice fiscale. A relative who is not reported
        /// leaves the birth date at DateTime.MinValue.
        /// </summary>
        public string? PadreNome { get; set; }
        public string? PadreCognome { get; set; }
        public DateTime PadreDataNascita { get; set; }
        public string? PadreIdSchedaSoggettoAnpr { get; set; }
        public string? PadreCodiceFiscale { get; set; }
        public string? MadreNome { get; set; }
        public string? MadreCognome { get; set; }
        public DateTime MadreDataNascita { get; set; }
        public string? MadreIdSchedaSoggettoAnpr { get; set; }
        public string? MadreCodiceFiscale { get; set; }
        public string? ConiugeNome { get; set; }
        public string? ConiugeCognome { get; set; }
        public DateTime ConiugeDataNascita { get; set; }
        public string? ConiugeIdSchedaSoggettoAnpr { get; set; }
        public string? ConiugeCodiceFiscale { get; set; }
        /// <summary>
        /// Birth-act reference: comune, year, parte, serie, number, volume, formation date and a
        /// transcription flag. AttoNascitaAnno is 0 and AttoNascitaTrascritto is false when unset.
        /// </summary>
        public string? AttoNascitaComuneNome { get; set; }
        public string? AttoNascitaComuneISTAT { get; set; }
        public string? AttoNascitaComuneProvincia { get; set; }
        public int AttoNascitaAnno { get; set; }
        public string? AttoNascitaParte { get; set; }
        public string? AttoNascitaSerie { get; set; }
        public string? AttoNascitaNumeroAtto { get; set; }
        public string? AttoNascitaVolume { get; set; }
        public DateTime AttoNascitaDataFormazioneAtto { get; set; }
        public bool AttoNascitaTrascritto { get; set; }
        public string? IdSchedaSoggettoComuneIstat { get; set; }
        public string? IdSchedaSoggettoComune { get; set; }
        public string? IdSchedaSoggettoANPR { get; set; }
        /// <summary>
        /// Civil status is a plain int here, whereas CittadinoAnagrafeMascheraDTO uses a
        /// StatiCiviliDTO, so moving data between the two needs a conversion.
        /// </summary>
        public int StatoCivile { get; set; }
        public string? CittadinanzaDescrizioneStato { get; set; }
        public string? CittadinanzaCodiceStato { get; set; }
        /// <summary>
        /// Residence: an address-type enum, CAP, comune, toponym parts and house number.
        /// ResidenzaNumeroCivicoNumero and ResidenzaNumeroCivicoFonte are ints, so 0 covers both an
        /// absent value and a literal zero; the letter and the interno/piano part stay strings.
        /// </summary>
        public TipoResidenzaIndirizzo ResidenzaTipoIndirizzo { get; set; }
        public string? ResidenzaIndirizzoCAP { get; set; }
        public string? ResidenzaComuneNome { get; set; }
        public string? ResidenzaComuneISTAT { get; set; }
        public string? ResidenzaComuneProvincia { get; set; }
        public string? ResidenzaToponimoSpecie { get; set; }
        public string? ResidenzaToponimoCodice { get; set; }
        public string? ResidenzaToponimoDenominazione { get; set; }
        public int ResidenzaNumeroCivicoFonte { get; set; }
        public string? ResidenzaNumeroCivicoLettera { get; set; }
        public int ResidenzaNumeroCivicoNumero { get; set; }
        public string? ResidenzaNumeroCivicoInternoPiano { get; set; }
        public DateTime ResidenzaDataDecorrenza { get; set; }
        public DateTime DataDecorrenza { get; set; }
        public string? TitoliStudio { get; set; }
        public string? AltriDatiPosizioneProfessionale { get; set; }
        public bool AutoveicoliPossessoAutoveicoli { get; set; }
        public bool AutoveicoliPossessoPatente { get; set; }
        /// <summary>
        /// Identity card: number, issue and expiry dates, comune of issue and two flags. Both dates
        /// stay at DateTime.MinValue when no card is set.
        /// </summary>
        public string? CartaIdentitaNumero { get; set; }
        public DateTime CartaIdentitaDataRilascio { get; set; }
        public bool CartaIdentitaCartaceaElettronica { get; set; }
        public bool CartaIdentitaInterdizioneEspatrio { get; set; }
        public string? CartaIdentitaComuneRilascioNome { get; set; }
        public string? CartaIdentitaComuneRilascioIstat { get; set; }
        public string? CartaIdentitaComuneRilascioProvincia { get; set; }
        public DateTime CartaIdentitaDataScadenza { get; set; }
        /// <summary>
        /// Residence permit: number, PermessoSoggiornoTipo enum, notes, dates and comune. The enum
        /// has no null state, so an absent permit leaves it at its zero value.
        /// </summary>
        public string? PermessoSoggiornoNumero { get; set; }
        public TipoPermessoSoggiorno PermessoSoggiornoTipo { get; set; }
        public string? PermessoSoggiornoNote { get; set; }
        public DateTime PermessoSoggiornoDataRilascio { get; set; }
        public DateTime PermessoSoggiornoDataScadenza { get; set; }
        public string? PermessoSoggiornoComuneNome { get; set; }
        public string? PermessoSoggiornoComuneIstat { get; set; }
        public string? PermessoSoggiornoComuneProvincia { get; set; }
        /// <summary>
        /// Household link: a LegameSoggettoTipo enum, its decorrenza date and an int code.
        /// </summary>
        public TipoLegameSoggetto LegameSoggettoTipo { get; set; }
        public DateTime LegameSoggettoDataDecorrenza { get; set; }
        public int LegameSoggettoCodice { get; set; }
        /// <summary>
        /// Family or cohabitation identifiers are kept as strings: comune ISTAT, comune family id
        /// and family id. They come with an origin date and two enums.
        /// </summary>
        public string? FamigliaConvivenzaComuneIstat { get; set; }
        public string? FamigliaConvivenzaComuneIdFamiglia { get; set; }
        public string? FamigliaConvivenzaIdFamigliaANPR { get; set; }
        public DateTime FamigliaConvivenzaDataOrigine { get; set; }
        public TipoFamigliaConvivenzaMotivoCostituzione FamigliaConvivenzaMotivoCostituzione { get; set; }
        public TipoFamigliaConvivenzaScheda FamigliaConvivenzaTipoScheda { get; set; }
        /// <summary>
        /// Enrolment in the comune: date, protocol, comune name, ISTAT code, province and a motive
        /// enum.
        /// </summary>
        public DateTime DataIscrizioneComuneDataIscrizione { get; set; }
        public string? DataIscrizioneComuneProtocolloComune { get; set; }
        public string? DataIscrizioneComuneNomeComune { get; set; }
        public string? DataIscrizioneComuneCodiceIstat { get; set; }
        public string? DataIscrizioneComuneProvincia { get; set; }
        public TipoDataIscrizioneMotivoIscrizione DataIscrizioneMotivoIscrizione { get; set; }
        /// <summary>
        /// Each Definizione string pairs with the enum or code of the same prefix. They are set
        /// independently, so nothing in this class keeps the two in step.
        /// </summary>
        public string? CodiceFiscaleValiditaDefinizione { get; set; }
        public string? ResidenzaTipoIndirizzoDefinizione { get; set; }
        public string? PermessoSoggiornoTipoDefinizione { get; set; }
        public string? LegameSoggettoTipoDefinizione { get; set; }
        public string? FamigliaConvivenzaMotivoCostituzioneDefinizione { get; set; }
        public string? FamigliaConvivenzaTipoSchedaDefinizione { get; set; }
        public string? DataIscrizioneMotivoIscrizioneDefinizione { get; set; }
        /// <summary>
        /// Cancellation: motive and its definition as strings, notes, and a decorrenza date that
        /// stays DateTime.MinValue when unset.
        /// </summary>
        public string? DataCancellazioneMotivoCancellazione { get; set; }
        public string? DataCancellazioneMotivoCancellazioneDefinizione { get; set; }
        public string? DataCancellazioneNoteCancellazione { get; set; }
        public DateTime DataCancellazioneDataDecorrenzaCancellazione { get; set; }
        /// <summary>
        /// ControlloCongruenza is a nullable array, so readers must accept both null and an empty
        /// array.
        /// </summary>
        public string[]? ControlloCongruenza { get; set; }
        /// <summary>
        /// ResidenzaIdComune is an int id, kept apart from the string ISTAT code in
        /// ResidenzaComuneISTAT.
        /// </summary>
        public int ResidenzaIdComune { get; set; }
        /// <summary>
        /// Electoral data: a base block followed by Com, Par and Agg blocks. Each block has an
        /// elector value, section number, comune name and province.
        /// </summary>
        public string? DatiElettoreCertificabilita { get; set; }
        public bool DatiElettoreElettore {  get; set; }
        public string? DatiElettoreSezioneElettoraleNumero { get; set; }
        public string? DatiElettoreComuneNomeComune { get; set; }
        public string? DatiElettoreComuneProvincia { get; set; }
        public string? DatiElettoreCancellazioneMotivo { get; set; }
        public string? DatiElettoreCancellazioneNote { get; set; }
        public bool DatiElettoreComElettore { get; set; }
        public string? DatiElettoreComSezioneElettoraleNumero { get; set; }
        public string? DatiElettoreComComuneNomeComune { get; set; }
        public string? DatiElettoreComComuneProvincia { get; set; }
        public bool DatiElettoreParElettore {  get; set; }
        public string? DatiElettoreParSezioneElettoraleNumero { get; set; }
        public string? DatiElettoreParComuneNomeComune { get; set; }
        public string? DatiElettoreParComuneProvincia { get; set; }
        /// <summary>
        /// DatiElettoreAggElettore is an int, while the other three elector values are bool, so
        /// code copying the blocks cannot treat all four alike.
        /// </summary>
        public int DatiElettoreAggElettore {  get; set; }
        public string? DatiElettoreAggSezioneElettoraleNumero { get; set; }
        public string? DatiElettoreAggComuneNomeComune { get; set; }
        public string? DatiElettoreAggComuneProvincia { get; set; }
        /// <summary>
        /// Marriage: the date and place, given as locality and state descriptions or as comune and
        /// province. The act reference follows, with year, parte, serie, number and a transcription
        /// flag.
        /// </summary>
        public DateTime MatrimonioData { get; set; }
        public string? MatrimonioDescrizioneLocalita { get; set; }
        public string? MatrimonioDescrizioneStato { get; set; }
        public string? MatrimonioComuneNome { get; set; }
        public string? MatrimonioComuneProvincia { get; set; }
        public string? AttoMatrimonioComuneNome { get; set; }
        public string? AttoMatrimonioComuneProvincia { get; set; }
        public int AttoMatrimonioAnno { get; set; }
        public string? AttoMatrimonioParte { get; set; }
        public string? AttoMatrimonioSerie { get; set; }
        public string? AttoMatrimonioNumeroAtto { get; set; }
        public bool AttoMatrimonioTrascritto { get; set; }
        /// <summary>
        /// Divorce: the cessation type and the ruling's date, tribunal type, decorrenza, number and
        /// authority. Its act reference follows in the same shape as the marriage act.
        /// </summary>
        public string? DivorzioTipoCessazione { get; set; }
        public DateTime DivorzioSentenzaData { get; set; }
        public string? DivorzioSentenzaTipoTribunale { get; set; }
        public DateTime DivorzioSentenzaDataDecorrenza { get; set; }
        public string? DivorzioSentenzaNumero { get; set; }
        public string? DivorzioSentenzaAutorita { get; set; }
        public string? AttoDivorzioComuneNome { get; set; }
        public string? AttoDivorzioComuneProvincia { get; set; }
        public int AttoDivorzioAnno { get; set; }
        public string? AttoDivorzioParte { get; set; }
        public string? AttoDivorzioSerie { get; set; }
        public string? AttoDivorzioNumeroAtto { get; set; }
        public bool AttoDivorzioTrascritto { get; set; }
        /// <summary>
        /// Widowhood: the decease date and an act reference; the date is DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime VedovanzaDecessoData { get; set; }
        public string? AttoVedovanzaComuneNome { get; set; }
        public string? AttoVedovanzaComuneProvincia { get; set; }
        public int AttoVedovanzaAnno { get; set; }
        public string? AttoVedovanzaParte { get; set; }
        public string? AttoVedovanzaSerie { get; set; }
        public string? AttoVedovanzaNumeroAtto { get; set; }
        public bool AttoVedovanzaTrascritto { get; set; }
        /// <summary>
        /// MatrimonioUnioneCivile is a flag on the marriage data and defaults to false.
        /// </summary>
        public bool MatrimonioUnioneCivile { get; set; }
        public string? AttoNascitaDigitale { get; set; }
        /// <summary>
        /// Foreign address: every part is a nullable string, including CAP, state code, locality,
        /// province or county, toponym, house number and consulate code and description.
        /// </summary>
        public string? IndirizzoEsteroCap { get; set; }
        public string? IndirizzoEsteroLocCodStato { get; set; }
        public string? IndirizzoEsteroLocDesLoc { get; set; }
        public string? IndirizzoEsteroLocDesStato { get; set; }
        public string? IndirizzoEsteroLocProvContea { get; set; }
        public string? IndirizzoEsteroToponimoDenom { get; set; }
        public string? IndirizzoEsteroToponimoNumCiv { get; set; }
        public string? IndirizzoEsteroConsolatoCodCons { get; set; }
        public string? IndirizzoEsteroConsolatoDesCons { get; set; }
    }
}
