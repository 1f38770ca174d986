/*
 * Defines the WCF message contracts for three registry operations, each as a request class paired
 * with a response class that travel as SOAP messages. In each request, the logon data goes in the
 * SOAP header. Every other field becomes an element inside a wrapper element named after the
 * operation, in the sequence set by its Order value. Each response carries a single ResponseInfo
 * element inside a wrapper whose name adds the Response suffix. Every class has an empty
 * constructor and a full constructor that copies each argument into the field of the same name, so
 * a caller can set fields one by one or pass them all at once.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    using System.ComponentModel;
    using System.Data;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;


    /// <summary>
    /// Marked as an advanced member, so editors that hide advanced members keep this type out of
    /// completion lists; this has no effect on the wire format. With IsWrapped set, every body
    /// member below is written as a child of one element named by WrapperName in WrapperNamespace,
    /// so renaming either changes the message the other side must accept.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "NascitaNuovaIstruttoriaAIRE", WrapperNamespace = "http://www.registry.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class NascitaNuovaIstruttoriaAIRERequest
    {

        /// <summary>
        /// Sent in the SOAP header rather than the body, so it sits outside the wrapper element and
        /// takes no place in the Order sequence of the body members.
        /// </summary>
        [MessageHeader(Namespace = "http://www.registry.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order values fix the element sequence in the body, from 0 written first to 26 written
        /// last. Inserting a member or renumbering shifts every later element, and a peer that
        /// reads elements in sequence would no longer match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        /// <summary>
        /// DateTime is a value type, so this field is never null; if a caller leaves it unset,
        /// DateTime.MinValue is what gets serialized. The same holds for every DateTime member in
        /// these contracts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 4)]
        public string CodiceFiscale;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 5)]
        public string Cognome;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 6)]
        public string Nome;

        /// <summary>
        /// An enum field left unset holds the value zero, and that value is serialized like any
        /// deliberately chosen one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 7)]
        public TipoSesso Sesso;

        /// <summary>
        /// Padre and Madre share the CittadinoAnagrafe type, so only the element name and Order
        /// tell the two parents apart in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 8)]
        public CittadinoAnagrafe Padre;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 9)]
        public CittadinoAnagrafe Madre;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 10)]
        public System.DateTime NascitaData;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 11)]
        public TipoData NascitaDataTipo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 12)]
        public System.DateTime NascitaDataPerfezionamento;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 13)]
        public Comune NascitaComune;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 14)]
        public Atto NascitaAtti;

        /// <summary>
        /// Plain int fields, so 0 is sent when they are not set; nothing in this class separates an
        /// unset value from a real zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 15)]
        public int NucleoAppartenenza;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 16)]
        public int RelazioneParentelaIntestatarioScheda;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 17)]
        public Stato Cittadinanza;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 18)]
        public string Soggetto;

        /// <summary>
        /// The five members from Order 19 to 23 exist only in this AIRE variant. The non-AIRE birth
        /// request lacks them, which is why its AIREIscrizioneAnno sits at Order 19 instead of 24.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 19)]
        public string AIREIscrizioneProtocollo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 20)]
        public int AIRENrIndividuale;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 21)]
        public int AIRETipoComuneIscrizione;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 22)]
        public System.DateTime AIREIscrizioneData;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 23)]
        public TipoAIREIscrizioneIniziativa AIREIscrizioneIniziativa;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 24)]
        public int AIREIscrizioneAnno;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 25)]
        public int AIREEspatrioAnno;

        /// <summary>
        /// Last body member; a member added later would need Order 27 or above to leave the
        /// existing sequence intact.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 26)]
        public OpzioniANPRNascita OpzioniANPRNascita;

        /// <summary>
        /// Leaves every field at its default: null references, DateTime.MinValue for dates, and 0
        /// for ints and enums. A caller can then set only the fields a given call needs.
        /// </summary>
        public NascitaNuovaIstruttoriaAIRERequest()
        {
        }

        /// <summary>
        /// Parameters follow the header LogonInfo and then the body members in Order sequence, 28
        /// in all. Two same-typed arguments passed in swapped positions, such as Padre and Madre or
        /// any two of the DateTime values, compile without error and fill the wrong fields.
        /// </summary>
        public NascitaNuovaIstruttoriaAIRERequest(
                    LogonInfo LogonInfo,
                    DatiAvvioProcedimento Procedimento,
                    System.DateTime DataInizio,
                    string Note,
                    System.DateTime DataComunicazione,
                    string CodiceFiscale,
                    string Cognome,
                    string Nome,
                    TipoSesso Sesso,
                    CittadinoAnagrafe Padre,
                    CittadinoAnagrafe Madre,
                    System.DateTime NascitaData,
                    TipoData NascitaDataTipo,
                    System.DateTime NascitaDataPerfezionamento,
                    Comune NascitaComune,
                    Atto NascitaAtti,
                    int NucleoAppartenenza,
                    int RelazioneParentelaIntestatarioScheda,
                    Stato Cittadinanza,
                    string Soggetto,
                    string AIREIscrizioneProtocollo,
                    int AIRENrIndividuale,
                    int AIRETipoComuneIscrizione,
                    System.DateTime AIREIscrizioneData,
                    TipoAIREIscrizioneIniziativa AIREIscrizioneIniziativa,
                    int AIREIscrizioneAnno,
                    int AIREEspatrioAnno,
                    OpzioniANPRNascita OpzioniANPRNascita)
        {
            // Parameter names equal the field names, so the this qualifier is required. Without
            // it, each line would assign a parameter to itself and leave the field at its default.
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.CodiceFiscale = CodiceFiscale;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.Padre = Padre;
            this.Madre = Madre;
            this.NascitaData = NascitaData;
            this.NascitaDataTipo = NascitaDataTipo;
            this.NascitaDataPerfezionamento = NascitaDataPerfezionamento;
            this.NascitaComune = NascitaComune;
            this.NascitaAtti = NascitaAtti;
            this.NucleoAppartenenza = NucleoAppartenenza;
            this.RelazioneParentelaIntestatarioScheda = RelazioneParentelaIntestatarioScheda;
            this.Cittadinanza = Cittadinanza;
            this.Soggetto = Soggetto;
            this.AIREIscrizioneProtocollo = AIREIscrizioneProtocollo;
            this.AIRENrIndividuale = AIRENrIndividuale;
            this.AIRETipoComuneIscrizione = AIRETipoComuneIscrizione;
            this.AIREIscrizioneData = AIREIscrizioneData;
            this.AIREIscrizioneIniziativa = AIREIscrizioneIniziativa;
            this.AIREIscrizioneAnno = AIREIscrizioneAnno;
            this.AIREEspatrioAnno = AIREEspatrioAnno;
            // No argument is checked. Reference arguments are stored as given, so the request
            // shares those objects with the caller.
            this.OpzioniANPRNascita = OpzioniANPRNascita;
        }
    }

    /// <summary>
    /// Response for the AIRE birth operation. Its wrapper element name is the request wrapper name
    /// plus the Response suffix, and the body holds exactly one member.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "NascitaNuovaIstruttoriaAIREResponse", WrapperNamespace = "http://www.registry.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class NascitaNuovaIstruttoriaAIREResponse
    {

        /// <summary>
        /// The whole outcome of the call is carried in this single ResponseInfo; after the empty
        /// constructor it stays null until set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo NascitaNuovaIstruttoriaAIREResult;

        public NascitaNuovaIstruttoriaAIREResponse()
        {
        }

        /// <summary>
        /// Stores the given result as is, null included.
        /// </summary>
        public NascitaNuovaIstruttoriaAIREResponse(ResponseInfo NascitaNuovaIstruttoriaAIREResult)
        {
            this.NascitaNuovaIstruttoriaAIREResult = NascitaNuovaIstruttoriaAIREResult;
        }
    }

    /// <summary>
    /// Same layout as the AIRE birth request minus its five AIRE registration members. The shared
    /// members keep Orders 0 to 18, and the last three move down: AIREIscrizioneAnno from 24 to 19,
    /// AIREEspatrioAnno from 25 to 20, OpzioniANPRNascita from 26 to 21. Code that maps one request
    /// onto the other must match members by name, not by position.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "NascitaNuovaIstruttoria", WrapperNamespace = "http://www.registry.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class NascitaNuovaIstruttoriaRequest
    {

        /// <summary>
        /// Header member, as in the other requests; it carries no Order.
        /// </summary>
        [MessageHeader(Namespace = "http://www.registry.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 4)]
        public string CodiceFiscale;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 5)]
        public string Cognome;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 6)]
        public string Nome;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 7)]
        public TipoSesso Sesso;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 8)]
        public CittadinoAnagrafe Padre;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 9)]
        public CittadinoAnagrafe Madre;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 10)]
        public System.DateTime NascitaData;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 11)]
        public TipoData NascitaDataTipo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 12)]
        public System.DateTime NascitaDataPerfezionamento;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 13)]
        public Comune NascitaComune;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 14)]
        public Atto NascitaAtti;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 15)]
        public int NucleoAppartenenza;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 16)]
        public int RelazioneParentelaIntestatarioScheda;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 17)]
        public Stato Cittadinanza;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 18)]
        public string Soggetto;

        /// <summary>
        /// Comes directly after Soggetto here, while in the AIRE variant the protocol, number,
        /// municipality type, date and initiative members sit in between.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 19)]
        public int AIREIscrizioneAnno;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 20)]
        public int AIREEspatrioAnno;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 21)]
        public OpzioniANPRNascita OpzioniANPRNascita;

        /// <summary>
        /// Leaves every field at its type default, as the empty constructor of the AIRE variant
        /// does.
        /// </summary>
        public NascitaNuovaIstruttoriaRequest()
        {
        }

        /// <summary>
        /// Takes 23 parameters against 28 for the AIRE variant. The list jumps from Soggetto
        /// straight to AIREIscrizioneAnno, so an argument list written for one constructor does not
        /// compile against the other.
        /// </summary>
        public NascitaNuovaIstruttoriaRequest(
                    LogonInfo LogonInfo,
                    DatiAvvioProcedimento Procedimento,
                    System.DateTime DataInizio,
                    string Note,
                    System.DateTime DataComunicazione,
                    string CodiceFiscale,
                    string Cognome,
                    string Nome,
                    TipoSesso Sesso,
                    CittadinoAnagrafe Padre,
                    CittadinoAnagrafe Madre,
                    System.DateTime NascitaData,
                    TipoData NascitaDataTipo,
                    System.DateTime NascitaDataPerfezionamento,
                    Comune NascitaComune,
                    Atto NascitaAtti,
                    int NucleoAppartenenza,
                    int RelazioneParentelaIntestatarioScheda,
                    Stato Cittadinanza,
                    string Soggetto,
                    int AIREIscrizioneAnno,
                    int AIREEspatrioAnno,
                    OpzioniANPRNascita OpzioniANPRNascita)
        {
            // As in the other constructors, each assignment needs this because the parameters
            // shadow the fields.
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.CodiceFiscale = CodiceFiscale;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.Padre = Padre;
            this.Madre = Madre;
            this.NascitaData = NascitaData;
            this.NascitaDataTipo = NascitaDataTipo;
            this.NascitaDataPerfezionamento = NascitaDataPerfezionamento;
            this.NascitaComune = NascitaComune;
            this.NascitaAtti = NascitaAtti;
            this.NucleoAppartenenza = NucleoAppartenenza;
            this.RelazioneParentelaIntestatarioScheda = RelazioneParentelaIntestatarioScheda;
            this.Cittadinanza = Cittadinanza;
            this.Soggetto = Soggetto;
            this.AIREIscrizioneAnno = AIREIscrizioneAnno;
            this.AIREEspatrioAnno = AIREEspatrioAnno;
            this.OpzioniANPRNascita = OpzioniANPRNascita;
        }
    }

    /// <summary>
    /// Response for the non-AIRE birth operation, with the same single-member shape as the other
    /// responses.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "NascitaNuovaIstruttoriaResponse", WrapperNamespace = "http://www.registry.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class NascitaNuovaIstruttoriaResponse
    {

        /// <summary>
        /// Stays null after the empty constructor until a result is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo NascitaNuovaIstruttoriaResult;

        public NascitaNuovaIstruttoriaResponse()
        {
        }

        public NascitaNuovaIstruttoriaResponse(ResponseInfo NascitaNuovaIstruttoriaResult)
        {
            this.NascitaNuovaIstruttoriaResult = NascitaNuovaIstruttoriaResult;
        }
    }

    /// <summary>
    /// Death request for an AIRE record. Unlike the birth requests, it refers to the person through
    /// the int IDCIttadino rather than sending personal details. It also carries a second procedure
    /// block for a widowhood proceeding.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "DecessoNuovaIstruttoriaAIRE", WrapperNamespace = "http://www.registry.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DecessoNuovaIstruttoriaAIRERequest
    {

        [MessageHeader(Namespace = "http://www.registry.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        /// <summary>
        /// The member name, casing included, is the element name in the message, so changing it
        /// changes the XML the peer must read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 5)]
        public int IDCIttadino;

        /// <summary>
        /// DecessoData, DecessoDataTipo and DecessoPerfezionamento follow the same date, date kind
        /// and completion date pattern as the NascitaData trio in the birth requests.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 6)]
        public System.DateTime DecessoData;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 7)]
        public TipoData DecessoDataTipo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 8)]
        public System.DateTime DecessoPerfezionamento;

        /// <summary>
        /// The place of death is sent as an int id, while the birth requests send a full Comune
        /// object for the place of birth.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 9)]
        public int IDComuneDecesso;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 10)]
        public string Indirizzo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 11)]
        public string Localita;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 12)]
        public string MotivoMorte;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 13)]
        public Atto Atti;

        /// <summary>
        /// DataSet implements IXmlSerializable, so this member is written as XML with its schema
        /// alongside the data. The receiver gets the table layout together with the rows.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 14)]
        public System.Data.DataSet ComposizioneNuovoNucleo;

        /// <summary>
        /// An int, so it cannot be null; 0 is sent when no value is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 15)]
        public int Coniuge;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 16)]
        public string NoteData;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 17)]
        public TipoAIRECancellazioneIniziativa AIRECancellazioneIniziativa;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 18)]
        public string AIRECancellazioneProtocollo;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 19)]
        public System.DateTime AIRECancellazionePerfezionamento;

        /// <summary>
        /// Orders 20 to 23 repeat the pattern of Orders 0 to 3, a DatiAvvioProcedimento followed by
        /// start date, notes and communication date, for a second proceeding carried in the same
        /// message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 20)]
        public DatiAvvioProcedimento ProcedimentoVedovanza;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 21)]
        public System.DateTime ProcedimentoVedovanzaDataInizio;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 22)]
        public string ProcedimentoVedovanzaNote;

        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 23)]
        public System.DateTime ProcedimentoVedovanzaDataComunicazione;

        /// <summary>
        /// Leaves every field at its default, including a null DataSet and null procedure blocks.
        /// </summary>
        public DecessoNuovaIstruttoriaAIRERequest()
        {
        }

        /// <summary>
        /// Takes 25 parameters: the header first, then the 24 body members in Order sequence.
        /// Procedimento and ProcedimentoVedovanza share a type, as do the six DateTime values, so
        /// swapped arguments compile silently.
        /// </summary>
        public DecessoNuovaIstruttoriaAIRERequest(
                    LogonInfo LogonInfo,
                    DatiAvvioProcedimento Procedimento,
                    System.DateTime DataInizio,
                    string Note,
                    System.DateTime DataComunicazione,
                    string Soggetto,
                    int IDCIttadino,
                    System.DateTime DecessoData,
                    TipoData DecessoDataTipo,
                    System.DateTime DecessoPerfezionamento,
                    int IDComuneDecesso,
                    string Indirizzo,
                    string Localita,
                    string MotivoMorte,
                    Atto Atti,
                    System.Data.DataSet ComposizioneNuovoNucleo,
                    int Coniuge,
                    string NoteData,
                    TipoAIRECancellazioneIniziativa AIRECancellazioneIniziativa,
                    string AIRECancellazioneProtocollo,
                    System.DateTime AIRECancellazionePerfezionamento,
                    DatiAvvioProcedimento ProcedimentoVedovanza,
                    System.DateTime ProcedimentoVedovanzaDataInizio,
                    string ProcedimentoVedovanzaNote,
                    System.DateTime ProcedimentoVedovanzaDataComunicazione)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCIttadino = IDCIttadino;
            this.DecessoData = DecessoData;
            this.DecessoDataTipo = DecessoDataTipo;
            this.DecessoPerfezionamento = DecessoPerfezionamento;
            this.IDComuneDecesso = IDComuneDecesso;
            this.Indirizzo = Indirizzo;
            this.Localita = Localita;
            this.MotivoMorte = MotivoMorte;
            this.Atti = Atti;
            // The DataSet is stored by reference, so changes the caller makes to it before the
            // message is serialized appear in what is sent.
            this.ComposizioneNuovoNucleo = ComposizioneNuovoNucleo;
            this.Coniuge = Coniuge;
            this.NoteData = NoteData;
            this.AIRECancellazioneIniziativa = AIRECancellazioneIniziativa;
            this.AIRECancellazioneProtocollo = AIRECancellazioneProtocollo;
            this.AIRECancellazionePerfezionamento = AIRECancellazionePerfezionamento;
            // The second procedure block is filled from its own parameters and is independent of
            // Procedimento and its dates.
            this.ProcedimentoVedovanza = ProcedimentoVedovanza;
            this.ProcedimentoVedovanzaDataInizio = ProcedimentoVedovanzaDataInizio;
            this.ProcedimentoVedovanzaNote = ProcedimentoVedovanzaNote;
            this.ProcedimentoVedovanzaDataComunicazione = ProcedimentoVedovanzaDataComunicazione;
        }
    }

    /// <summary>
    /// Response for the AIRE death operation, with the same single-member shape as the birth
    /// responses.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "DecessoNuovaIstruttoriaAIREResponse", WrapperNamespace = "http://www.registry.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DecessoNuovaIstruttoriaAIREResponse
    {

        /// <summary>
        /// Stays null after the empty constructor until a result is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DecessoNuovaIstruttoriaAIREResult;

        public DecessoNuovaIstruttoriaAIREResponse()
        {
        }

        /// <summary>
        /// Stores the given result as is, null included.
        /// </summary>
        public DecessoNuovaIstruttoriaAIREResponse(ResponseInfo DecessoNuovaIstruttoriaAIREResult)
        {
            this.DecessoNuovaIstruttoriaAIREResult = DecessoNuovaIstruttoriaAIREResult;
        }
    }
}
