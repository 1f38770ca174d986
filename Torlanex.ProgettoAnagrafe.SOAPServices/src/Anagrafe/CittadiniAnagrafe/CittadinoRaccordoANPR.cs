/*
 * Carries one citizen's registry record across the SOAP service as a flat XML-serializable type,
 * and converts it to and from CittadinoRaccordoANPRDTO. XmlSerializer writes the public properties
 * as child elements in the sequence fixed by their Order values, which run without gaps from 0 to
 * 168. ControlloCongruenza is the only member written as a wrapped array. The two implicit
 * operators copy the properties one by one in both directions, so service code can hand either
 * type where the other is expected and the compiler inserts the conversion. Nothing is checked,
 * derived or normalized on the way: empty, default and null values pass through unchanged.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// Sets the namespace of the XML type that XmlSerializer produces for this class, so the
    /// namespace is part of the message contract. Clients built against one value will not match
    /// elements produced under another. The class relies on the implicit public parameterless
    /// constructor, which XmlSerializer needs to create instances and which the second conversion
    /// operator also uses.
    /// </summary>
    [XmlType(Namespace = "http://www.anagrafe.example/webservice/progettoanagrafe")]
    public class CittadinoRaccordoANPR : CommonServiceModels.IData
    {
        /// <summary>
        /// Once Order is set on one member, XmlSerializer requires an explicit Order on every
        /// serialized member of the class. Otherwise it throws InvalidOperationException when it
        /// builds the type mapping, so any new property needs its own Order attribute. Id is an
        /// int, so it is always written, as 0 when it was never set.
        /// </summary>
        [XmlElement(Order = 0)]
        public int Id { get; set; }

        /// <summary>
        /// A null string is left out of the XML, while an empty string is written as an empty
        /// element. A receiver therefore sees two different shapes for "no fiscal code". No format
        /// check happens here.
        /// </summary>
        [XmlElement(Order = 1)]
        public string CodiceFiscale { get; set; }

        /// <summary>
        /// The enum is written by member name. XmlSerializer throws if it holds a numeric value
        /// that is not a defined member. The matching text is carried separately in
        /// CodiceFiscaleValiditaDefinizione at Order 93, and nothing here keeps the two consistent.
        /// </summary>
        [XmlElement(Order = 2)]
        public TipoCodiceFiscaleValidita CodiceFiscaleValidita { get; set; }

        /// <summary>
        /// Surname is ordered before given name. Both are free strings with no length or case rule
        /// applied by this class.
        /// </summary>
        [XmlElement(Order = 3)]
        public string Cognome { get; set; }

        [XmlElement(Order = 4)]
        public string Nome { get; set; }

        /// <summary>
        /// Kept as a string, not an enum, so any text the caller sets is serialized and copied as
        /// is.
        /// </summary>
        [XmlElement(Order = 5)]
        public string Sesso { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unknown birth date is not omitted. It stays
        /// DateTime.MinValue and is written as 0001-01-01T00:00:00. Receivers must treat that value
        /// as "not set".
        /// </summary>
        [XmlElement(Order = 6)]
        public DateTime NascitaData { get; set; }

        /// <summary>
        /// The birth place can arrive as free-text locality and state descriptions or as the comune
        /// and state codes that follow. The class accepts any mix of them, all empty included.
        /// </summary>
        [XmlElement(Order = 7)]
        public string NascitaDescrizioneLocalita { get; set; }

        [XmlElement(Order = 8)]
        public string NascitaDescrizioneStato { get; set; }

        /// <summary>
        /// The state code is a string, so codes with leading zeros or letters keep their exact
        /// text. An int would drop leading zeros.
        /// </summary>
        [XmlElement(Order = 9)]
        public string NascitaCodiceStato { get; set; }

        /// <summary>
        /// Name, ISTAT code and province of the birth comune are three independent strings. No
        /// lookup ties them together here, so a mismatched triple passes through unchanged.
        /// </summary>
        [XmlElement(Order = 10)]
        public string NascitaComuneNome { get; set; }

        [XmlElement(Order = 11)]
        public string NascitaComuneISTAT { get; set; }

        [XmlElement(Order = 12)]
        public string NascitaComuneProvincia { get; set; }

        /// <summary>
        /// The father, mother and spouse blocks share the same five-field shape of name, surname,
        /// birth date, ANPR card id and fiscal code. Any change to one block's layout should be
        /// checked against the other two and against both conversion operators.
        /// </summary>
        [XmlElement(Order = 13)]
        public string PadreNome { get; set; }

        [XmlElement(Order = 14)]
        public string PadreCognome { get; set; }

        /// <summary>
        /// When the father is unknown, this date remains DateTime.MinValue and is still written,
        /// unlike the father's string fields, which are omitted when null.
        /// </summary>
        [XmlElement(Order = 15)]
        public DateTime PadreDataNascita { get; set; }

        /// <summary>
        /// The identifier is kept as a string, so its exact text, including any leading zeros,
        /// survives serialization.
        /// </summary>
        [XmlElement(Order = 16)]
        public string PadreIdSchedaSoggettoAnpr { get; set; }

        [XmlElement(Order = 17)]
        public string PadreCodiceFiscale { get; set; }

        [XmlElement(Order = 18)]
        public string MadreNome { get; set; }

        [XmlElement(Order = 19)]
        public string MadreCognome { get; set; }

        /// <summary>
        /// Same MinValue rule as the father's birth date. An absent mother still produces a
        /// 0001-01-01T00:00:00 element.
        /// </summary>
        [XmlElement(Order = 20)]
        public DateTime MadreDataNascita { get; set; }

        [XmlElement(Order = 21)]
        public string MadreIdSchedaSoggettoAnpr { get; set; }

        [XmlElement(Order = 22)]
        public string MadreCodiceFiscale { get; set; }

        [XmlElement(Order = 23)]
        public string ConiugeNome { get; set; }

        [XmlElement(Order = 24)]
        public string ConiugeCognome { get; set; }

        /// <summary>
        /// For an unmarried citizen this stays DateTime.MinValue and is written. Only the spouse's
        /// string fields disappear from the XML when null.
        /// </summary>
        [XmlElement(Order = 25)]
        public DateTime ConiugeDataNascita { get; set; }

        [XmlElement(Order = 26)]
        public string ConiugeIdSchedaSoggettoAnpr { get; set; }

        [XmlElement(Order = 27)]
        public string ConiugeCodiceFiscale { get; set; }

        /// <summary>
        /// The birth act block adds an ISTAT code, a volume and a formation date. The marriage,
        /// divorce and widowhood act blocks further down do not have these three fields.
        /// </summary>
        [XmlElement(Order = 28)]
        public string AttoNascitaComuneNome { get; set; }

        [XmlElement(Order = 29)]
        public string AttoNascitaComuneISTAT { get; set; }

        [XmlElement(Order = 30)]
        public string AttoNascitaComuneProvincia { get; set; }

        /// <summary>
        /// The year is an int, so a missing act reads as 0 rather than being left out of the
        /// message.
        /// </summary>
        [XmlElement(Order = 31)]
        public int AttoNascitaAnno { get; set; }

        /// <summary>
        /// Parte, Serie, NumeroAtto and Volume are strings, so a value such as "0012" keeps its
        /// four characters. An int would turn it into 12.
        /// </summary>
        [XmlElement(Order = 32)]
        public string AttoNascitaParte { get; set; }

        [XmlElement(Order = 33)]
        public string AttoNascitaSerie { get; set; }

        [XmlElement(Order = 34)]
        public string AttoNascitaNumeroAtto { get; set; }

        [XmlElement(Order = 35)]
        public string AttoNascitaVolume { get; set; }

        /// <summary>
        /// Defaults to DateTime.MinValue when no act exists and is serialized like any other date.
        /// </summary>
        [XmlElement(Order = 36)]
        public DateTime AttoNascitaDataFormazioneAtto { get; set; }

        /// <summary>
        /// A bool cannot be absent. The value false is sent both when the act was not transcribed
        /// and when no value was ever set.
        /// </summary>
        [XmlElement(Order = 37)]
        public bool AttoNascitaTrascritto { get; set; }

        /// <summary>
        /// Three separate card identifiers, one with its ISTAT code. All are strings and are copied
        /// independently, with no check that they refer to the same subject.
        /// </summary>
        [XmlElement(Order = 38)]
        public string IdSchedaSoggettoComuneIstat { get; set; }

        [XmlElement(Order = 39)]
        public string IdSchedaSoggettoComune { get; set; }

        [XmlElement(Order = 40)]
        public string IdSchedaSoggettoANPR { get; set; }

        /// <summary>
        /// The civil status is a plain int rather than an enum, so any integer, including negative
        /// or undefined codes, is serialized and copied without error.
        /// </summary>
        [XmlElement(Order = 41)]
        public int StatoCivile { get; set; }

        [XmlElement(Order = 42)]
        public string CittadinanzaDescrizioneStato { get; set; }

        /// <summary>
        /// The citizenship state code travels next to its description. Either may be null, and then
        /// only that element is omitted.
        /// </summary>
        [XmlElement(Order = 43)]
        public string CittadinanzaCodiceStato { get; set; }

        /// <summary>
        /// The enum is written by name and throws on undefined values, like the other enums here.
        /// Its text counterpart is ResidenzaTipoIndirizzoDefinizione at Order 94.
        /// </summary>
        [XmlElement(Order = 44)]
        public TipoResidenzaIndirizzo ResidenzaTipoIndirizzo { get; set; }

        /// <summary>
        /// Held as a string, so a postal code such as "00100" keeps its leading zeros. Converting
        /// it to a number would shorten it to 100.
        /// </summary>
        [XmlElement(Order = 45)]
        public string ResidenzaIndirizzoCAP { get; set; }

        [XmlElement(Order = 46)]
        public string ResidenzaComuneNome { get; set; }

        [XmlElement(Order = 47)]
        public string ResidenzaComuneISTAT { get; set; }

        [XmlElement(Order = 48)]
        public string ResidenzaComuneProvincia { get; set; }

        /// <summary>
        /// The street name is split into species, code and denomination. Each is an independent
        /// string, so a partial street reference can still be serialized.
        /// </summary>
        [XmlElement(Order = 49)]
        public string ResidenzaToponimoSpecie { get; set; }

        [XmlElement(Order = 50)]
        public string ResidenzaToponimoCodice { get; set; }

        [XmlElement(Order = 51)]
        public string ResidenzaToponimoDenominazione { get; set; }

        /// <summary>
        /// Fonte and Numero are ints, while Lettera and InternoPiano are strings. A house number
        /// 12B is held as 12 plus "B", and a missing number reads as 0.
        /// </summary>
        [XmlElement(Order = 52)]
        public int ResidenzaNumeroCivicoFonte { get; set; }

        [XmlElement(Order = 53)]
        public string ResidenzaNumeroCivicoLettera { get; set; }

        [XmlElement(Order = 54)]
        public int ResidenzaNumeroCivicoNumero { get; set; }

        [XmlElement(Order = 55)]
        public string ResidenzaNumeroCivicoInternoPiano { get; set; }

        /// <summary>
        /// The residence date and the general DataDecorrenza on the next property are separate
        /// values with no ordering rule between them in this class.
        /// </summary>
        [XmlElement(Order = 56)]
        public DateTime ResidenzaDataDecorrenza { get; set; }

        [XmlElement(Order = 57)]
        public DateTime DataDecorrenza { get; set; }

        /// <summary>
        /// Both study titles and professional position are single strings, so any list or structure
        /// inside them is up to the producer.
        /// </summary>
        [XmlElement(Order = 58)]
        public string TitoliStudio { get; set; }

        [XmlElement(Order = 59)]
        public string AltriDatiPosizioneProfessionale { get; set; }

        /// <summary>
        /// Vehicle ownership and driving licence are bools and are always written. false cannot be
        /// told apart from "not provided".
        /// </summary>
        [XmlElement(Order = 60)]
        public bool AutoveicoliPossessoAutoveicoli { get; set; }

        [XmlElement(Order = 61)]
        public bool AutoveicoliPossessoPatente { get; set; }

        /// <summary>
        /// The identity card block holds number, issue date, paper or electronic flag, expatriation
        /// ban, issuing comune and expiry.
        /// </summary>
        [XmlElement(Order = 62)]
        public string CartaIdentitaNumero { get; set; }

        /// <summary>
        /// The issue date and the expiry date at Order 69 both default to DateTime.MinValue. No
        /// check that expiry follows issue happens here.
        /// </summary>
        [XmlElement(Order = 63)]
        public DateTime CartaIdentitaDataRilascio { get; set; }

        /// <summary>
        /// This single bool is passed through as given. The class defines no mapping from true or
        /// false to a card kind.
        /// </summary>
        [XmlElement(Order = 64)]
        public bool CartaIdentitaCartaceaElettronica { get; set; }

        [XmlElement(Order = 65)]
        public bool CartaIdentitaInterdizioneEspatrio { get; set; }

        [XmlElement(Order = 66)]
        public string CartaIdentitaComuneRilascioNome { get; set; }

        [XmlElement(Order = 67)]
        public string CartaIdentitaComuneRilascioIstat { get; set; }

        [XmlElement(Order = 68)]
        public string CartaIdentitaComuneRilascioProvincia { get; set; }

        [XmlElement(Order = 69)]
        public DateTime CartaIdentitaDataScadenza { get; set; }

        /// <summary>
        /// The residence permit block mirrors the identity card block, with a type enum and free
        /// notes added. Its dates default to MinValue when the citizen holds no permit.
        /// </summary>
        [XmlElement(Order = 70)]
        public string PermessoSoggiornoNumero { get; set; }

        /// <summary>
        /// The enum is written by name. Its text counterpart is PermessoSoggiornoTipoDefinizione at
        /// Order 95.
        /// </summary>
        [XmlElement(Order = 71)]
        public TipoPermessoSoggiorno PermessoSoggiornoTipo { get; set; }

        [XmlElement(Order = 72)]
        public string PermessoSoggiornoNote { get; set; }

        [XmlElement(Order = 73)]
        public DateTime PermessoSoggiornoDataRilascio { get; set; }

        [XmlElement(Order = 74)]
        public DateTime PermessoSoggiornoDataScadenza { get; set; }

        [XmlElement(Order = 75)]
        public string PermessoSoggiornoComuneNome { get; set; }

        [XmlElement(Order = 76)]
        public string PermessoSoggiornoComuneIstat { get; set; }

        [XmlElement(Order = 77)]
        public string PermessoSoggiornoComuneProvincia { get; set; }

        /// <summary>
        /// The link type enum has its text at Order 96. LegameSoggettoCodice at Order 80 is a
        /// separate int, so it is 0 when unset.
        /// </summary>
        [XmlElement(Order = 78)]
        public TipoLegameSoggetto LegameSoggettoTipo { get; set; }

        [XmlElement(Order = 79)]
        public DateTime LegameSoggettoDataDecorrenza { get; set; }

        [XmlElement(Order = 80)]
        public int LegameSoggettoCodice { get; set; }

        /// <summary>
        /// Family identifiers are strings, one local to the comune and one national. They are
        /// copied side by side without any consistency check.
        /// </summary>
        [XmlElement(Order = 81)]
        public string FamigliaConvivenzaComuneIstat { get; set; }

        [XmlElement(Order = 82)]
        public string FamigliaConvivenzaComuneIdFamiglia { get; set; }

        [XmlElement(Order = 83)]
        public string FamigliaConvivenzaIdFamigliaANPR { get; set; }

        [XmlElement(Order = 84)]
        public DateTime FamigliaConvivenzaDataOrigine { get; set; }

        /// <summary>
        /// The family foundation reason and the card type on the next property are enums. Their
        /// texts are carried at Orders 97 and 98.
        /// </summary>
        [XmlElement(Order = 85)]
        public TipoFamigliaConvivenzaMotivoCostituzione FamigliaConvivenzaMotivoCostituzione { get; set; }

        [XmlElement(Order = 86)]
        public TipoFamigliaConvivenzaScheda FamigliaConvivenzaTipoScheda { get; set; }

        /// <summary>
        /// The registration block holds date, protocol, comune name, ISTAT code, province and a
        /// reason enum. The reason's text is at Order 99.
        /// </summary>
        [XmlElement(Order = 87)]
        public DateTime DataIscrizioneComuneDataIscrizione { get; set; }

        [XmlElement(Order = 88)]
        public string DataIscrizioneComuneProtocolloComune { get; set; }

        [XmlElement(Order = 89)]
        public string DataIscrizioneComuneNomeComune { get; set; }

        [XmlElement(Order = 90)]
        public string DataIscrizioneComuneCodiceIstat { get; set; }

        [XmlElement(Order = 91)]
        public string DataIscrizioneComuneProvincia { get; set; }

        [XmlElement(Order = 92)]
        public TipoDataIscrizioneMotivoIscrizione DataIscrizioneMotivoIscrizione { get; set; }

        /// <summary>
        /// The Definizione strings at Orders 93 to 99 each sit beside an enum declared earlier.
        /// Both are copied as given, so a caller can send an enum value whose text does not match
        /// it.
        /// </summary>
        [XmlElement(Order = 93)]
        public string CodiceFiscaleValiditaDefinizione { get; set; }

        [XmlElement(Order = 94)]
        public string ResidenzaTipoIndirizzoDefinizione { get; set; }

        [XmlElement(Order = 95)]
        public string PermessoSoggiornoTipoDefinizione { get; set; }

        [XmlElement(Order = 96)]
        public string LegameSoggettoTipoDefinizione { get; set; }

        [XmlElement(Order = 97)]
        public string FamigliaConvivenzaMotivoCostituzioneDefinizione { get; set; }

        [XmlElement(Order = 98)]
        public string FamigliaConvivenzaTipoSchedaDefinizione { get; set; }

        [XmlElement(Order = 99)]
        public string DataIscrizioneMotivoIscrizioneDefinizione { get; set; }

        /// <summary>
        /// Unlike the registration reason, the cancellation reason is a plain string rather than an
        /// enum. Its own Definizione string follows at Order 101.
        /// </summary>
        [XmlElement(Order = 100)]
        public string DataCancellazioneMotivoCancellazione { get; set; }

        [XmlElement(Order = 101)]
        public string DataCancellazioneMotivoCancellazioneDefinizione { get; set; }

        [XmlElement(Order = 102)]
        public string DataCancellazioneNoteCancellazione { get; set; }

        /// <summary>
        /// Defaults to DateTime.MinValue for a citizen never cancelled and is written in that form.
        /// </summary>
        [XmlElement(Order = 103)]
        public DateTime DataCancellazioneDataDecorrenzaCancellazione { get; set; }

        /// <summary>
        /// XmlArray writes a wrapper element named ControlloCongruenza containing one child element
        /// per string. A null array leaves the wrapper out, while an empty array writes an empty
        /// wrapper that reads back as an empty array.
        /// </summary>
        [XmlArray(Order = 104)]
        public string[] ControlloCongruenza { get; set; }

        /// <summary>
        /// This comune id has Order 105, so it appears after ControlloCongruenza in the XML rather
        /// than with the other residence fields. Clients follow the Order values, not the
        /// declaration grouping.
        /// </summary>
        [XmlElement(Order = 105)]
        public int ResidenzaIdComune { get; set; }

        /// <summary>
        /// The elector data is repeated in four groups: the unprefixed one, Com, Par and Agg. Each
        /// group has a flag, a section number and a comune name and province, and the unprefixed
        /// group also has certifiability and cancellation fields.
        /// </summary>
        [XmlElement(Order = 106)]
        public string DatiElettoreCertificabilita { get; set; }

        [XmlElement(Order = 107)]
        public bool DatiElettoreElettore { get; set; }

        /// <summary>
        /// Section numbers are strings in every group, so values with letters or leading zeros pass
        /// unchanged.
        /// </summary>
        [XmlElement(Order = 108)]
        public string DatiElettoreSezioneElettoraleNumero { get; set; }

        [XmlElement(Order = 109)]
        public string DatiElettoreComuneNomeComune { get; set; }

        [XmlElement(Order = 110)]
        public string DatiElettoreComuneProvincia { get; set; }

        /// <summary>
        /// The cancellation reason and notes exist only in the unprefixed elector group. The Com,
        /// Par and Agg groups have no equivalents.
        /// </summary>
        [XmlElement(Order = 111)]
        public string DatiElettoreCancellazioneMotivo { get; set; }

        [XmlElement(Order = 112)]
        public string DatiElettoreCancellazioneNote { get; set; }

        /// <summary>
        /// The Com and Par flags are bools like the base flag, so they serialize as true or false.
        /// </summary>
        [XmlElement(Order = 113)]
        public bool DatiElettoreComElettore { get; set; }

        [XmlElement(Order = 114)]
        public string DatiElettoreComSezioneElettoraleNumero { get; set; }

        [XmlElement(Order = 115)]
        public string DatiElettoreComComuneNomeComune { get; set; }

        [XmlElement(Order = 116)]
        public string DatiElettoreComComuneProvincia { get; set; }

        [XmlElement(Order = 117)]
        public bool DatiElettoreParElettore { get; set; }

        [XmlElement(Order = 118)]
        public string DatiElettoreParSezioneElettoraleNumero { get; set; }

        [XmlElement(Order = 119)]
        public string DatiElettoreParComuneNomeComune { get; set; }

        [XmlElement(Order = 120)]
        public string DatiElettoreParComuneProvincia { get; set; }

        /// <summary>
        /// This flag is an int rather than a bool like the three other group flags. It serializes
        /// as a number, and any integer value is accepted and copied.
        /// </summary>
        [XmlElement(Order = 121)]
        public int DatiElettoreAggElettore { get; set; }

        [XmlElement(Order = 122)]
        public string DatiElettoreAggSezioneElettoraleNumero { get; set; }

        [XmlElement(Order = 123)]
        public string DatiElettoreAggComuneNomeComune { get; set; }

        [XmlElement(Order = 124)]
        public string DatiElettoreAggComuneProvincia { get; set; }

        /// <summary>
        /// The marriage date stays DateTime.MinValue for an unmarried citizen. The place follows as
        /// free description plus comune name and province, with no ISTAT code.
        /// </summary>
        [XmlElement(Order = 125)]
        public DateTime MatrimonioData { get; set; }

        [XmlElement(Order = 126)]
        public string MatrimonioDescrizioneLocalita { get; set; }

        [XmlElement(Order = 127)]
        public string MatrimonioDescrizioneStato { get; set; }

        [XmlElement(Order = 128)]
        public string MatrimonioComuneNome { get; set; }

        [XmlElement(Order = 129)]
        public string MatrimonioComuneProvincia { get; set; }

        /// <summary>
        /// Marriage, divorce and widowhood acts share one shape: comune name, province, int year,
        /// string part, series and act number, and a bool transcription flag.
        /// </summary>
        [XmlElement(Order = 130)]
        public string AttoMatrimonioComuneNome { get; set; }

        [XmlElement(Order = 131)]
        public string AttoMatrimonioComuneProvincia { get; set; }

        /// <summary>
        /// The year is 0 when no marriage act exists, because the int is always serialized.
        /// </summary>
        [XmlElement(Order = 132)]
        public int AttoMatrimonioAnno { get; set; }

        [XmlElement(Order = 133)]
        public string AttoMatrimonioParte { get; set; }

        [XmlElement(Order = 134)]
        public string AttoMatrimonioSerie { get; set; }

        [XmlElement(Order = 135)]
        public string AttoMatrimonioNumeroAtto { get; set; }

        [XmlElement(Order = 136)]
        public bool AttoMatrimonioTrascritto { get; set; }

        /// <summary>
        /// The cessation type is a plain string, so any value the caller sets is sent unchanged.
        /// </summary>
        [XmlElement(Order = 137)]
        public string DivorzioTipoCessazione { get; set; }

        /// <summary>
        /// Sentence date and effective date are both DateTime and default to MinValue
        /// independently. Nothing here requires the effective date to follow the sentence date.
        /// </summary>
        [XmlElement(Order = 138)]
        public DateTime DivorzioSentenzaData { get; set; }

        [XmlElement(Order = 139)]
        public string DivorzioSentenzaTipoTribunale { get; set; }

        [XmlElement(Order = 140)]
        public DateTime DivorzioSentenzaDataDecorrenza { get; set; }

        [XmlElement(Order = 141)]
        public string DivorzioSentenzaNumero { get; set; }

        [XmlElement(Order = 142)]
        public string DivorzioSentenzaAutorita { get; set; }

        /// <summary>
        /// The divorce act repeats the marriage act shape, so changes to one act block usually need
        /// mirroring in the others and in both operators.
        /// </summary>
        [XmlElement(Order = 143)]
        public string AttoDivorzioComuneNome { get; set; }

        [XmlElement(Order = 144)]
        public string AttoDivorzioComuneProvincia { get; set; }

        [XmlElement(Order = 145)]
        public int AttoDivorzioAnno { get; set; }

        [XmlElement(Order = 146)]
        public string AttoDivorzioParte { get; set; }

        [XmlElement(Order = 147)]
        public string AttoDivorzioSerie { get; set; }

        [XmlElement(Order = 148)]
        public string AttoDivorzioNumeroAtto { get; set; }

        [XmlElement(Order = 149)]
        public bool AttoDivorzioTrascritto { get; set; }

        /// <summary>
        /// The death date tied to widowhood defaults to DateTime.MinValue and is always written.
        /// </summary>
        [XmlElement(Order = 150)]
        public DateTime VedovanzaDecessoData { get; set; }

        /// <summary>
        /// The widowhood act follows the same seven-field act shape as marriage and divorce.
        /// </summary>
        [XmlElement(Order = 151)]
        public string AttoVedovanzaComuneNome { get; set; }

        [XmlElement(Order = 152)]
        public string AttoVedovanzaComuneProvincia { get; set; }

        [XmlElement(Order = 153)]
        public int AttoVedovanzaAnno { get; set; }

        [XmlElement(Order = 154)]
        public string AttoVedovanzaParte { get; set; }

        [XmlElement(Order = 155)]
        public string AttoVedovanzaSerie { get; set; }

        [XmlElement(Order = 156)]
        public string AttoVedovanzaNumeroAtto { get; set; }

        [XmlElement(Order = 157)]
        public bool AttoVedovanzaTrascritto { get; set; }

        /// <summary>
        /// This flag is placed at Order 158, after the widowhood block, not among the marriage
        /// fields. It therefore appears there in the XML.
        /// </summary>
        [XmlElement(Order = 158)]
        public bool MatrimonioUnioneCivile { get; set; }

        /// <summary>
        /// A single string placed late in the sequence. It is unrelated by type to the earlier
        /// birth act fields and is copied independently.
        /// </summary>
        [XmlElement(Order = 159)]
        public string AttoNascitaDigitale { get; set; }

        /// <summary>
        /// The foreign address block is made only of strings, including the civic number at Order
        /// 166. A value such as "12/A" keeps its text, unlike the int civic number of the residence
        /// block.
        /// </summary>
        [XmlElement(Order = 160)]
        public string IndirizzoEsteroCap { get; set; }

        [XmlElement(Order = 161)]
        public string IndirizzoEsteroLocCodStato { get; set; }

        [XmlElement(Order = 162)]
        public string IndirizzoEsteroLocDesLoc { get; set; }

        [XmlElement(Order = 163)]
        public string IndirizzoEsteroLocDesStato { get; set; }

        [XmlElement(Order = 164)]
        public string IndirizzoEsteroLocProvContea { get; set; }

        [XmlElement(Order = 165)]
        public string IndirizzoEsteroToponimoDenom { get; set; }

        [XmlElement(Order = 166)]
        public string IndirizzoEsteroToponimoNumCiv { get; set; }

        /// <summary>
        /// The consulate code and description close the sequence at Orders 167 and 168. A new
        /// member should take the next free Order to keep the existing element order unchanged.
        /// </summary>
        [XmlElement(Order = 167)]
        public string IndirizzoEsteroConsolatoCodCons { get; set; }

        [XmlElement(Order = 168)]
        public string IndirizzoEsteroConsolatoDesCons { get; set; }

        // Conversione implicita da Servizio a dto
        public static implicit operator CittadinoRaccordoANPRDTO(CittadinoRaccordoANPR d)
        {
            // A null service object converts to null instead of throwing on d. This class declares
            // no == operator, so the test compares references.
            if (d == null) return null;

            // A new DTO is filled by plain assignment. Value types are copied, strings and enum
            // values carry over unchanged, and ControlloCongruenza passes its array reference, so
            // both objects share one array and an element change through either is visible in the
            // other. The compiler calls this operator wherever a CittadinoRaccordoANPR is used as
            // a CittadinoRaccordoANPRDTO, for example in an assignment or a return. A property
            // added to the class but not listed here is silently left at the DTO's default in this
            // direction.
            return new CittadinoRaccordoANPRDTO
            {
                Id = d.Id,
                CodiceFiscale = d.CodiceFiscale,
                CodiceFiscaleValidita = d.CodiceFiscaleValidita,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Sesso = d.Sesso,
                NascitaData = d.NascitaData,
                NascitaDescrizioneLocalita = d.NascitaDescrizioneLocalita,
                NascitaDescrizioneStato = d.NascitaDescrizioneStato,
                NascitaCodiceStato = d.NascitaCodiceStato,
                NascitaComuneNome = d.NascitaComuneNome,
                NascitaComuneISTAT = d.NascitaComuneISTAT,
                NascitaComuneProvincia = d.NascitaComuneProvincia,
                PadreNome = d.PadreNome,
                PadreCognome = d.PadreCognome,
                PadreDataNascita = d.PadreDataNascita,
                PadreIdSchedaSoggettoAnpr = d.PadreIdSchedaSoggettoAnpr,
                PadreCodiceFiscale = d.PadreCodiceFiscale,
                MadreNome = d.MadreNome,
                MadreCognome = d.MadreCognome,
                MadreDataNascita = d.MadreDataNascita,
                MadreIdSchedaSoggettoAnpr = d.MadreIdSchedaSoggettoAnpr,
                MadreCodiceFiscale = d.MadreCodiceFiscale,
                ConiugeNome = d.ConiugeNome,
                ConiugeCognome = d.ConiugeCognome,
                ConiugeDataNascita = d.ConiugeDataNascita,
                ConiugeIdSchedaSoggettoAnpr = d.ConiugeIdSchedaSoggettoAnpr,
                ConiugeCodiceFiscale = d.ConiugeCodiceFiscale,
                AttoNascitaComuneNome = d.AttoNascitaComuneNome,
                AttoNascitaComuneISTAT = d.AttoNascitaComuneISTAT,
                AttoNascitaComuneProvincia = d.AttoNascitaComuneProvincia,
                AttoNascitaAnno = d.AttoNascitaAnno,
                AttoNascitaParte = d.AttoNascitaParte,
                AttoNascitaSerie = d.AttoNascitaSerie,
                AttoNascitaNumeroAtto = d.AttoNascitaNumeroAtto,
                AttoNascitaVolume = d.AttoNascitaVolume,
                AttoNascitaDataFormazioneAtto = d.AttoNascitaDataFormazioneAtto,
                AttoNascitaTrascritto = d.AttoNascitaTrascritto,
                IdSchedaSoggettoComuneIstat = d.IdSchedaSoggettoComuneIstat,
                IdSchedaSoggettoComune = d.IdSchedaSoggettoComune,
                IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR,
                StatoCivile = d.StatoCivile,
                CittadinanzaDescrizioneStato = d.CittadinanzaDescrizioneStato,
                CittadinanzaCodiceStato = d.CittadinanzaCodiceStato,
                ResidenzaTipoIndirizzo = d.ResidenzaTipoIndirizzo,
                ResidenzaIndirizzoCAP = d.ResidenzaIndirizzoCAP,
                ResidenzaComuneNome = d.ResidenzaComuneNome,
                ResidenzaComuneISTAT = d.ResidenzaComuneISTAT,
                ResidenzaComuneProvincia = d.ResidenzaComuneProvincia,
                ResidenzaToponimoSpecie = d.ResidenzaToponimoSpecie,
                ResidenzaToponimoCodice = d.ResidenzaToponimoCodice,
                ResidenzaToponimoDenominazione = d.ResidenzaToponimoDenominazione,
                ResidenzaNumeroCivicoFonte = d.ResidenzaNumeroCivicoFonte,
                ResidenzaNumeroCivicoLettera = d.ResidenzaNumeroCivicoLettera,
                ResidenzaNumeroCivicoNumero = d.ResidenzaNumeroCivicoNumero,
                ResidenzaNumeroCivicoInternoPiano = d.ResidenzaNumeroCivicoInternoPiano,
                ResidenzaDataDecorrenza = d.ResidenzaDataDecorrenza,
                DataDecorrenza = d.DataDecorrenza,
                TitoliStudio = d.TitoliStudio,
                AltriDatiPosizioneProfessionale = d.AltriDatiPosizioneProfessionale,
                AutoveicoliPossessoAutoveicoli = d.AutoveicoliPossessoAutoveicoli,
                AutoveicoliPossessoPatente = d.AutoveicoliPossessoPatente,
                CartaIdentitaNumero = d.CartaIdentitaNumero,
                CartaIdentitaDataRilascio = d.CartaIdentitaDataRilascio,
                CartaIdentitaCartaceaElettronica = d.CartaIdentitaCartaceaElettronica,
                CartaIdentitaInterdizioneEspatrio = d.CartaIdentitaInterdizioneEspatrio,
                CartaIdentitaComuneRilascioNome = d.CartaIdentitaComuneRilascioNome,
                CartaIdentitaComuneRilascioIstat = d.CartaIdentitaComuneRilascioIstat,
                CartaIdentitaComuneRilascioProvincia = d.CartaIdentitaComuneRilascioProvincia,
                CartaIdentitaDataScadenza = d.CartaIdentitaDataScadenza,
                PermessoSoggiornoNumero = d.PermessoSoggiornoNumero,
                PermessoSoggiornoTipo = d.PermessoSoggiornoTipo,
                PermessoSoggiornoNote = d.PermessoSoggiornoNote,
                PermessoSoggiornoDataRilascio = d.PermessoSoggiornoDataRilascio,
                PermessoSoggiornoDataScadenza = d.PermessoSoggiornoDataScadenza,
                PermessoSoggiornoComuneNome = d.PermessoSoggiornoComuneNome,
                PermessoSoggiornoComuneIstat = d.PermessoSoggiornoComuneIstat,
                PermessoSoggiornoComuneProvincia = d.PermessoSoggiornoComuneProvincia,
                LegameSoggettoTipo = d.LegameSoggettoTipo,
                LegameSoggettoDataDecorrenza = d.LegameSoggettoDataDecorrenza,
                LegameSoggettoCodice = d.LegameSoggettoCodice,
                FamigliaConvivenzaComuneIstat = d.FamigliaConvivenzaComuneIstat,
                FamigliaConvivenzaComuneIdFamiglia = d.FamigliaConvivenzaComuneIdFamiglia,
                FamigliaConvivenzaIdFamigliaANPR = d.FamigliaConvivenzaIdFamigliaANPR,
                FamigliaConvivenzaDataOrigine = d.FamigliaConvivenzaDataOrigine,
                FamigliaConvivenzaMotivoCostituzione = d.FamigliaConvivenzaMotivoCostituzione,
                FamigliaConvivenzaTipoScheda = d.FamigliaConvivenzaTipoScheda,
                DataIscrizioneComuneDataIscrizione = d.DataIscrizioneComuneDataIscrizione,
                DataIscrizioneComuneProtocolloComune = d.DataIscrizioneComuneProtocolloComune,
                DataIscrizioneComuneNomeComune = d.DataIscrizioneComuneNomeComune,
                DataIscrizioneComuneCodiceIstat = d.DataIscrizioneComuneCodiceIstat,
                DataIscrizioneComuneProvincia = d.DataIscrizioneComuneProvincia,
                DataIscrizioneMotivoIscrizione = d.DataIscrizioneMotivoIscrizione,
                CodiceFiscaleValiditaDefinizione = d.CodiceFiscaleValiditaDefinizione,
                ResidenzaTipoIndirizzoDefinizione = d.ResidenzaTipoIndirizzoDefinizione,
                PermessoSoggiornoTipoDefinizione = d.PermessoSoggiornoTipoDefinizione,
                LegameSoggettoTipoDefinizione = d.LegameSoggettoTipoDefinizione,
                FamigliaConvivenzaMotivoCostituzioneDefinizione = d.FamigliaConvivenzaMotivoCostituzioneDefinizione,
                FamigliaConvivenzaTipoSchedaDefinizione = d.FamigliaConvivenzaTipoSchedaDefinizione,
                DataIscrizioneMotivoIscrizioneDefinizione = d.DataIscrizioneMotivoIscrizioneDefinizione,
                DataCancellazioneMotivoCancellazione = d.DataCancellazioneMotivoCancellazione,
                DataCancellazioneMotivoCancellazioneDefinizione = d.DataCancellazioneMotivoCancellazioneDefinizione,
                DataCancellazioneNoteCancellazione = d.DataCancellazioneNoteCancellazione,
                DataCancellazioneDataDecorrenzaCancellazione = d.DataCancellazioneDataDecorrenzaCancellazione,
                ControlloCongruenza = d.ControlloCongruenza,
                ResidenzaIdComune = d.ResidenzaIdComune,
                DatiElettoreCertificabilita = d.DatiElettoreCertificabilita,
                DatiElettoreElettore = d.DatiElettoreElettore,
                DatiElettoreSezioneElettoraleNumero = d.DatiElettoreSezioneElettoraleNumero,
                DatiElettoreComuneNomeComune = d.DatiElettoreComuneNomeComune,
                DatiElettoreComuneProvincia = d.DatiElettoreComuneProvincia,
                DatiElettoreCancellazioneMotivo = d.DatiElettoreCancellazioneMotivo,
                DatiElettoreCancellazioneNote = d.DatiElettoreCancellazioneNote,
                DatiElettoreComElettore = d.DatiElettoreComElettore,
                DatiElettoreComSezioneElettoraleNumero = d.DatiElettoreComSezioneElettoraleNumero,
                DatiElettoreComComuneNomeComune = d.DatiElettoreComComuneNomeComune,
                DatiElettoreComComuneProvincia = d.DatiElettoreComComuneProvincia,
                DatiElettoreParElettore = d.DatiElettoreParElettore,
                DatiElettoreParSezioneElettoraleNumero = d.DatiElettoreParSezioneElettoraleNumero,
                DatiElettoreParComuneNomeComune = d.DatiElettoreParComuneNomeComune,
                DatiElettoreParComuneProvincia = d.DatiElettoreParComuneProvincia,
                DatiElettoreAggElettore = d.DatiElettoreAggElettore,
                DatiElettoreAggSezioneElettoraleNumero = d.DatiElettoreAggSezioneElettoraleNumero,
                DatiElettoreAggComuneNomeComune = d.DatiElettoreAggComuneNomeComune,
                DatiElettoreAggComuneProvincia = d.DatiElettoreAggComuneProvincia,
                MatrimonioData = d.MatrimonioData,
                MatrimonioDescrizioneLocalita = d.MatrimonioDescrizioneLocalita,
                MatrimonioDescrizioneStato = d.MatrimonioDescrizioneStato,
                MatrimonioComuneNome = d.MatrimonioComuneNome,
                MatrimonioComuneProvincia = d.MatrimonioComuneProvincia,
                AttoMatrimonioComuneNome = d.AttoMatrimonioComuneNome,
                AttoMatrimonioComuneProvincia = d.AttoMatrimonioComuneProvincia,
                AttoMatrimonioAnno = d.AttoMatrimonioAnno,
                AttoMatrimonioParte = d.AttoMatrimonioParte,
                AttoMatrimonioSerie = d.AttoMatrimonioSerie,
                AttoMatrimonioNumeroAtto = d.AttoMatrimonioNumeroAtto,
                AttoMatrimonioTrascritto = d.AttoMatrimonioTrascritto,
                DivorzioTipoCessazione = d.DivorzioTipoCessazione,
                DivorzioSentenzaData = d.DivorzioSentenzaData,
                DivorzioSentenzaTipoTribunale = d.DivorzioSentenzaTipoTribunale,
                DivorzioSentenzaDataDecorrenza = d.DivorzioSentenzaDataDecorrenza,
                DivorzioSentenzaNumero = d.DivorzioSentenzaNumero,
                DivorzioSentenzaAutorita = d.DivorzioSentenzaAutorita,
                AttoDivorzioComuneNome = d.AttoDivorzioComuneNome,
                AttoDivorzioComuneProvincia = d.AttoDivorzioComuneProvincia,
                AttoDivorzioAnno = d.AttoDivorzioAnno,
                AttoDivorzioParte = d.AttoDivorzioParte,
                AttoDivorzioSerie = d.AttoDivorzioSerie,
                AttoDivorzioNumeroAtto = d.AttoDivorzioNumeroAtto,
                AttoDivorzioTrascritto = d.AttoDivorzioTrascritto,
                VedovanzaDecessoData = d.VedovanzaDecessoData,
                AttoVedovanzaComuneNome = d.AttoVedovanzaComuneNome,
                AttoVedovanzaComuneProvincia = d.AttoVedovanzaComuneProvincia,
                AttoVedovanzaAnno = d.AttoVedovanzaAnno,
                AttoVedovanzaParte = d.AttoVedovanzaParte,
                AttoVedovanzaSerie = d.AttoVedovanzaSerie,
                AttoVedovanzaNumeroAtto = d.AttoVedovanzaNumeroAtto,
                AttoVedovanzaTrascritto = d.AttoVedovanzaTrascritto,
                MatrimonioUnioneCivile = d.MatrimonioUnioneCivile,
                AttoNascitaDigitale = d.AttoNascitaDigitale,
                IndirizzoEsteroCap = d.IndirizzoEsteroCap,
                IndirizzoEsteroLocCodStato = d.IndirizzoEsteroLocCodStato,
                IndirizzoEsteroLocDesLoc = d.IndirizzoEsteroLocDesLoc,
                IndirizzoEsteroLocDesStato = d.IndirizzoEsteroLocDesStato,
                IndirizzoEsteroLocProvContea = d.IndirizzoEsteroLocProvContea,
                IndirizzoEsteroToponimoDenom = d.IndirizzoEsteroToponimoDenom,
                IndirizzoEsteroToponimoNumCiv = d.IndirizzoEsteroToponimoNumCiv,
                IndirizzoEsteroConsolatoCodCons = d.IndirizzoEsteroConsolatoCodCons,
                IndirizzoEsteroConsolatoDesCons = d.IndirizzoEsteroConsolatoDesCons
            };
        }
        /// <summary>
        /// The reverse conversion lets a DTO be returned or passed where the service type is
        /// expected. It assigns the same properties in the same order as the other operator, so for
        /// those properties a round trip from DTO to service object and back gives equal values.
        /// New properties must be added to both lists.
        /// </summary>
        public static implicit operator CittadinoRaccordoANPR(CittadinoRaccordoANPRDTO d)
        {
            // is null tests the reference directly and ignores any equality operator the DTO type
            // might declare. A null DTO yields null, so no empty service object is created.
            if (d is null) return null;

            // The instance is created through the parameterless constructor XmlSerializer also
            // uses. Every value is taken as given: a DTO with DateTime.MinValue dates or 0
            // counters produces elements with exactly those values, and the ControlloCongruenza
            // array is shared by reference, not duplicated.
            return new CittadinoRaccordoANPR
            {
                Id = d.Id,
                CodiceFiscale = d.CodiceFiscale,
                CodiceFiscaleValidita = d.CodiceFiscaleValidita,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Sesso = d.Sesso,
                NascitaData = d.NascitaData,
                NascitaDescrizioneLocalita = d.NascitaDescrizioneLocalita,
                NascitaDescrizioneStato = d.NascitaDescrizioneStato,
                NascitaCodiceStato = d.NascitaCodiceStato,
                NascitaComuneNome = d.NascitaComuneNome,
                NascitaComuneISTAT = d.NascitaComuneISTAT,
                NascitaComuneProvincia = d.NascitaComuneProvincia,
                PadreNome = d.PadreNome,
                PadreCognome = d.PadreCognome,
                PadreDataNascita = d.PadreDataNascita,
                PadreIdSchedaSoggettoAnpr = d.PadreIdSchedaSoggettoAnpr,
                PadreCodiceFiscale = d.PadreCodiceFiscale,
                MadreNome = d.MadreNome,
                MadreCognome = d.MadreCognome,
                MadreDataNascita = d.MadreDataNascita,
                MadreIdSchedaSoggettoAnpr = d.MadreIdSchedaSoggettoAnpr,
                MadreCodiceFiscale = d.MadreCodiceFiscale,
                ConiugeNome = d.ConiugeNome,
                ConiugeCognome = d.ConiugeCognome,
                ConiugeDataNascita = d.ConiugeDataNascita,
                ConiugeIdSchedaSoggettoAnpr = d.ConiugeIdSchedaSoggettoAnpr,
                ConiugeCodiceFiscale = d.ConiugeCodiceFiscale,
                AttoNascitaComuneNome = d.AttoNascitaComuneNome,
                AttoNascitaComuneISTAT = d.AttoNascitaComuneISTAT,
                AttoNascitaComuneProvincia = d.AttoNascitaComuneProvincia,
                AttoNascitaAnno = d.AttoNascitaAnno,
                AttoNascitaParte = d.AttoNascitaParte,
                AttoNascitaSerie = d.AttoNascitaSerie,
                AttoNascitaNumeroAtto = d.AttoNascitaNumeroAtto,
                AttoNascitaVolume = d.AttoNascitaVolume,
                AttoNascitaDataFormazioneAtto = d.AttoNascitaDataFormazioneAtto,
                AttoNascitaTrascritto = d.AttoNascitaTrascritto,
                IdSchedaSoggettoComuneIstat = d.IdSchedaSoggettoComuneIstat,
                IdSchedaSoggettoComune = d.IdSchedaSoggettoComune,
                IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR,
                StatoCivile = d.StatoCivile,
                CittadinanzaDescrizioneStato = d.CittadinanzaDescrizioneStato,
                CittadinanzaCodiceStato = d.CittadinanzaCodiceStato,
                ResidenzaTipoIndirizzo = d.ResidenzaTipoIndirizzo,
                ResidenzaIndirizzoCAP = d.ResidenzaIndirizzoCAP,
                ResidenzaComuneNome = d.ResidenzaComuneNome,
                ResidenzaComuneISTAT = d.ResidenzaComuneISTAT,
                ResidenzaComuneProvincia = d.ResidenzaComuneProvincia,
                ResidenzaToponimoSpecie = d.ResidenzaToponimoSpecie,
                ResidenzaToponimoCodice = d.ResidenzaToponimoCodice,
                ResidenzaToponimoDenominazione = d.ResidenzaToponimoDenominazione,
                ResidenzaNumeroCivicoFonte = d.ResidenzaNumeroCivicoFonte,
                ResidenzaNumeroCivicoLettera = d.ResidenzaNumeroCivicoLettera,
                ResidenzaNumeroCivicoNumero = d.ResidenzaNumeroCivicoNumero,
                ResidenzaNumeroCivicoInternoPiano = d.ResidenzaNumeroCivicoInternoPiano,
                ResidenzaDataDecorrenza = d.ResidenzaDataDecorrenza,
                DataDecorrenza = d.DataDecorrenza,
                TitoliStudio = d.TitoliStudio,
                AltriDatiPosizioneProfessionale = d.AltriDatiPosizioneProfessionale,
                AutoveicoliPossessoAutoveicoli = d.AutoveicoliPossessoAutoveicoli,
                AutoveicoliPossessoPatente = d.AutoveicoliPossessoPatente,
                CartaIdentitaNumero = d.CartaIdentitaNumero,
                CartaIdentitaDataRilascio = d.CartaIdentitaDataRilascio,
                CartaIdentitaCartaceaElettronica = d.CartaIdentitaCartaceaElettronica,
                CartaIdentitaInterdizioneEspatrio = d.CartaIdentitaInterdizioneEspatrio,
                CartaIdentitaComuneRilascioNome = d.CartaIdentitaComuneRilascioNome,
                CartaIdentitaComuneRilascioIstat = d.CartaIdentitaComuneRilascioIstat,
                CartaIdentitaComuneRilascioProvincia = d.CartaIdentitaComuneRilascioProvincia,
                CartaIdentitaDataScadenza = d.CartaIdentitaDataScadenza,
                PermessoSoggiornoNumero = d.PermessoSoggiornoNumero,
                PermessoSoggiornoTipo = d.PermessoSoggiornoTipo,
                PermessoSoggiornoNote = d.PermessoSoggiornoNote,
                PermessoSoggiornoDataRilascio = d.PermessoSoggiornoDataRilascio,
                PermessoSoggiornoDataScadenza = d.PermessoSoggiornoDataScadenza,
                PermessoSoggiornoComuneNome = d.PermessoSoggiornoComuneNome,
                PermessoSoggiornoComuneIstat = d.PermessoSoggiornoComuneIstat,
                PermessoSoggiornoComuneProvincia = d.PermessoSoggiornoComuneProvincia,
                LegameSoggettoTipo = d.LegameSoggettoTipo,
                LegameSoggettoDataDecorrenza = d.LegameSoggettoDataDecorrenza,
                LegameSoggettoCodice = d.LegameSoggettoCodice,
                FamigliaConvivenzaComuneIstat = d.FamigliaConvivenzaComuneIstat,
                FamigliaConvivenzaComuneIdFamiglia = d.FamigliaConvivenzaComuneIdFamiglia,
                FamigliaConvivenzaIdFamigliaANPR = d.FamigliaConvivenzaIdFamigliaANPR,
                FamigliaConvivenzaDataOrigine = d.FamigliaConvivenzaDataOrigine,
                FamigliaConvivenzaMotivoCostituzione = d.FamigliaConvivenzaMotivoCostituzione,
                FamigliaConvivenzaTipoScheda = d.FamigliaConvivenzaTipoScheda,
                DataIscrizioneComuneDataIscrizione = d.DataIscrizioneComuneDataIscrizione,
                DataIscrizioneComuneProtocolloComune = d.DataIscrizioneComuneProtocolloComune,
                DataIscrizioneComuneNomeComune = d.DataIscrizioneComuneNomeComune,
                DataIscrizioneComuneCodiceIstat = d.DataIscrizioneComuneCodiceIstat,
                DataIscrizioneComuneProvincia = d.DataIscrizioneComuneProvincia,
                DataIscrizioneMotivoIscrizione = d.DataIscrizioneMotivoIscrizione,
                CodiceFiscaleValiditaDefinizione = d.CodiceFiscaleValiditaDefinizione,
                ResidenzaTipoIndirizzoDefinizione = d.ResidenzaTipoIndirizzoDefinizione,
                PermessoSoggiornoTipoDefinizione = d.PermessoSoggiornoTipoDefinizione,
                LegameSoggettoTipoDefinizione = d.LegameSoggettoTipoDefinizione,
                FamigliaConvivenzaMotivoCostituzioneDefinizione = d.FamigliaConvivenzaMotivoCostituzioneDefinizione,
                FamigliaConvivenzaTipoSchedaDefinizione = d.FamigliaConvivenzaTipoSchedaDefinizione,
                DataIscrizioneMotivoIscrizioneDefinizione = d.DataIscrizioneMotivoIscrizioneDefinizione,
                DataCancellazioneMotivoCancellazione = d.DataCancellazioneMotivoCancellazione,
                DataCancellazioneMotivoCancellazioneDefinizione = d.DataCancellazioneMotivoCancellazioneDefinizione,
                DataCancellazioneNoteCancellazione = d.DataCancellazioneNoteCancellazione,
                DataCancellazioneDataDecorrenzaCancellazione = d.DataCancellazioneDataDecorrenzaCancellazione,
                ControlloCongruenza = d.ControlloCongruenza,
                ResidenzaIdComune = d.ResidenzaIdComune,
                DatiElettoreCertificabilita = d.DatiElettoreCertificabilita,
                DatiElettoreElettore = d.DatiElettoreElettore,
                DatiElettoreSezioneElettoraleNumero = d.DatiElettoreSezioneElettoraleNumero,
                DatiElettoreComuneNomeComune = d.DatiElettoreComuneNomeComune,
                DatiElettoreComuneProvincia = d.DatiElettoreComuneProvincia,
                DatiElettoreCancellazioneMotivo = d.DatiElettoreCancellazioneMotivo,
                DatiElettoreCancellazioneNote = d.DatiElettoreCancellazioneNote,
                DatiElettoreComElettore = d.DatiElettoreComElettore,
                DatiElettoreComSezioneElettoraleNumero = d.DatiElettoreComSezioneElettoraleNumero,
                DatiElettoreComComuneNomeComune = d.DatiElettoreComComuneNomeComune,
                DatiElettoreComComuneProvincia = d.DatiElettoreComComuneProvincia,
                DatiElettoreParElettore = d.DatiElettoreParElettore,
                DatiElettoreParSezioneElettoraleNumero = d.DatiElettoreParSezioneElettoraleNumero,
                DatiElettoreParComuneNomeComune = d.DatiElettoreParComuneNomeComune,
                DatiElettoreParComuneProvincia = d.DatiElettoreParComuneProvincia,
                DatiElettoreAggElettore = d.DatiElettoreAggElettore,
                DatiElettoreAggSezioneElettoraleNumero = d.DatiElettoreAggSezioneElettoraleNumero,
                DatiElettoreAggComuneNomeComune = d.DatiElettoreAggComuneNomeComune,
                DatiElettoreAggComuneProvincia = d.DatiElettoreAggComuneProvincia,
                MatrimonioData = d.MatrimonioData,
                MatrimonioDescrizioneLocalita = d.MatrimonioDescrizioneLocalita,
                MatrimonioDescrizioneStato = d.MatrimonioDescrizioneStato,
                MatrimonioComuneNome = d.MatrimonioComuneNome,
                MatrimonioComuneProvincia = d.MatrimonioComuneProvincia,
                AttoMatrimonioComuneNome = d.AttoMatrimonioComuneNome,
                AttoMatrimonioComuneProvincia = d.AttoMatrimonioComuneProvincia,
                AttoMatrimonioAnno = d.AttoMatrimonioAnno,
                AttoMatrimonioParte = d.AttoMatrimonioParte,
                AttoMatrimonioSerie = d.AttoMatrimonioSerie,
                AttoMatrimonioNumeroAtto = d.AttoMatrimonioNumeroAtto,
                AttoMatrimonioTrascritto = d.AttoMatrimonioTrascritto,
                DivorzioTipoCessazione = d.DivorzioTipoCessazione,
                DivorzioSentenzaData = d.DivorzioSentenzaData,
                DivorzioSentenzaTipoTribunale = d.DivorzioSentenzaTipoTribunale,
                DivorzioSentenzaDataDecorrenza = d.DivorzioSentenzaDataDecorrenza,
                DivorzioSentenzaNumero = d.DivorzioSentenzaNumero,
                DivorzioSentenzaAutorita = d.DivorzioSentenzaAutorita,
                AttoDivorzioComuneNome = d.AttoDivorzioComuneNome,
                AttoDivorzioComuneProvincia = d.AttoDivorzioComuneProvincia,
                AttoDivorzioAnno = d.AttoDivorzioAnno,
                AttoDivorzioParte = d.AttoDivorzioParte,
                AttoDivorzioSerie = d.AttoDivorzioSerie,
                AttoDivorzioNumeroAtto = d.AttoDivorzioNumeroAtto,
                AttoDivorzioTrascritto = d.AttoDivorzioTrascritto,
                VedovanzaDecessoData = d.VedovanzaDecessoData,
                AttoVedovanzaComuneNome = d.AttoVedovanzaComuneNome,
                AttoVedovanzaComuneProvincia = d.AttoVedovanzaComuneProvincia,
                AttoVedovanzaAnno = d.AttoVedovanzaAnno,
                AttoVedovanzaParte = d.AttoVedovanzaParte,
                AttoVedovanzaSerie = d.AttoVedovanzaSerie,
                AttoVedovanzaNumeroAtto = d.AttoVedovanzaNumeroAtto,
                AttoVedovanzaTrascritto = d.AttoVedovanzaTrascritto,
                MatrimonioUnioneCivile = d.MatrimonioUnioneCivile,
                AttoNascitaDigitale = d.AttoNascitaDigitale,
                IndirizzoEsteroCap = d.IndirizzoEsteroCap,
                IndirizzoEsteroLocCodStato = d.IndirizzoEsteroLocCodStato,
                IndirizzoEsteroLocDesLoc = d.IndirizzoEsteroLocDesLoc,
                IndirizzoEsteroLocDesStato = d.IndirizzoEsteroLocDesStato,
                IndirizzoEsteroLocProvContea = d.IndirizzoEsteroLocProvContea,
                IndirizzoEsteroToponimoDenom = d.IndirizzoEsteroToponimoDenom,
                IndirizzoEsteroToponimoNumCiv = d.IndirizzoEsteroToponimoNumCiv,
                IndirizzoEsteroConsolatoCodCons = d.IndirizzoEsteroConsolatoCodCons,
                IndirizzoEsteroConsolatoDesCons = d.IndirizzoEsteroConsolatoDesCons
            };
        }
    }
}
