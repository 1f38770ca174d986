/*
 * Defines the WCF message contracts for five registry operations: a death, a loss of citizenship
 * with an AIRE variant, and two forms of acquiring Italian citizenship. Each operation has a
 * request class and a response class. Every request carries LogonInfo as a SOAP header, and its
 * remaining fields form a wrapped SOAP body whose element sequence is fixed by the Order values.
 * Every response wraps a single ResponseInfo result. The classes hold no logic beyond constructors
 * that copy arguments into the public fields, so the field names, Order numbers, wrapper names and
 * namespace together make up the wire format.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// Request for the death operation, the largest contract here: 21 body members (Order 0 to 20)
    /// plus the LogonInfo header. EditorBrowsable Advanced only affects how editors list the type
    /// and has no effect on serialization. With IsWrapped set to true, all body members are emitted
    /// inside one DecessoNuovaIstruttoria element in the shared namespace, so renaming the wrapper
    /// or namespace changes what peers must send.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DecessoNuovaIstruttoria", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class DecessoNuovaIstruttoriaRequest
    {
        
        /// <summary>
        /// Sent as a SOAP header element, not inside the wrapped body, so it takes no Order value.
        /// It is the only header member in every request class of this file.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Orders 0 to 5 (Procedimento, DataInizio, Note, DataComunicazione, Soggetto, IDCIttadino)
        /// follow the same sequence in every NuovaIstruttoria request here. No Name is set, so the
        /// element name is the field name; renaming a field or changing an Order changes the XML a
        /// peer must produce.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        /// <summary>
        /// A value-type int, so it can never be null. A request built with the parameterless
        /// constructor sends 0 here unless the caller assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=5)]
        public int IDCIttadino;
        
        /// <summary>
        /// DecessoData, DecessoDataTipo and DecessoPerfezionamento sit at Orders 6 to 8, between
        /// the shared opening fields and the place-of-death fields (IDComuneDecesso, Indirizzo,
        /// Localita, at Orders 9 to 11).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=6)]
        public System.DateTime DecessoData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=7)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=8)]
        public System.DateTime DecessoPerfezionamento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=9)]
        public int IDComuneDecesso;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=10)]
        public string Indirizzo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=11)]
        public string Localita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=12)]
        public string MotivoMorte;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=13)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti;
        
        /// <summary>
        /// Carried as a System.Data.DataSet, which writes its own XML inside this body element. Its
        /// table layout is not described by this contract, so sender and receiver must agree on it
        /// separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=14)]
        public System.Data.DataSet ComposizioneNuovoNucleo;
        
        /// <summary>
        /// A plain int rather than a nested object. Like the other int fields it defaults to 0 when
        /// left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=15)]
        public int Coniuge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=16)]
        public string NoteData;
        
        /// <summary>
        /// A second DatiAvvioProcedimento with its own start date, note and communication date at
        /// Orders 17 to 20. It mirrors the Procedimento, DataInizio, Note and DataComunicazione
        /// group at Orders 0 to 3, so a single request carries two procedure blocks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=17)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoVedovanza;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=18)]
        public System.DateTime ProcedimentoVedovanzaDataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=19)]
        public string ProcedimentoVedovanzaNote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=20)]
        public System.DateTime ProcedimentoVedovanzaDataComunicazione;
        
        /// <summary>
        /// Leaves every field at its default: null for references, 0 for ints, DateTime.MinValue
        /// for the six DateTime fields. Callers using it must fill the fields before sending.
        /// </summary>
        public DecessoNuovaIstruttoriaRequest()
        {
        }
        
        /// <summary>
        /// Takes one parameter for each field in declaration order: LogonInfo, then the 21 body
        /// members. Parameter order matches Order only because the fields are declared in that
        /// sequence; reordering fields or parameters compiles silently, so positional callers must
        /// be checked.
        /// </summary>
        public DecessoNuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCIttadino, System.DateTime DecessoData, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData DecessoDataTipo, System.DateTime DecessoPerfezionamento, int IDComuneDecesso, string Indirizzo, string Localita, string MotivoMorte, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti, System.Data.DataSet ComposizioneNuovoNucleo, int Coniuge, string NoteData, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento ProcedimentoVedovanza, System.DateTime ProcedimentoVedovanzaDataInizio, string ProcedimentoVedovanzaNote, System.DateTime ProcedimentoVedovanzaDataComunicazione)
        {
            // Each parameter has the same name as the field it fills, so the this. qualifier is
            // what makes the assignment target the field. Without it, each line would assign the
            // parameter to itself and leave the field at its default.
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
            this.ComposizioneNuovoNucleo = ComposizioneNuovoNucleo;
            this.Coniuge = Coniuge;
            this.NoteData = NoteData;
            this.ProcedimentoVedovanza = ProcedimentoVedovanza;
            this.ProcedimentoVedovanzaDataInizio = ProcedimentoVedovanzaDataInizio;
            this.ProcedimentoVedovanzaNote = ProcedimentoVedovanzaNote;
            this.ProcedimentoVedovanzaDataComunicazione = ProcedimentoVedovanzaDataComunicazione;
        }
    }
    
    /// <summary>
    /// Response for the death operation. Its wrapper name is the request's wrapper name plus
    /// Response, and its whole body is one ResponseInfo element at Order 0.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DecessoNuovaIstruttoriaResponse", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class DecessoNuovaIstruttoriaResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DecessoNuovaIstruttoriaResult;
        
        /// <summary>
        /// Leaves DecessoNuovaIstruttoriaResult null until it is assigned.
        /// </summary>
        public DecessoNuovaIstruttoriaResponse()
        {
        }
        
        /// <summary>
        /// Wraps an existing ResponseInfo and stores the reference as given, with no check for
        /// null.
        /// </summary>
        public DecessoNuovaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DecessoNuovaIstruttoriaResult)
        {
            this.DecessoNuovaIstruttoriaResult = DecessoNuovaIstruttoriaResult;
        }
    }
    
    /// <summary>
    /// Request for loss of citizenship: 10 body members. Orders 0 to 5 are the shared opening
    /// group, followed by Data, Perfezionamento, NuovaCittadinanza and the KeyCittadini object at
    /// Order 9. Compared with the AIRE variant below, it carries ObjKeyCittadiniRaccordo and has no
    /// household DataSet or cancellation fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PerditaCittadinanzaNuovaIstruttoria", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class PerditaCittadinanzaNuovaIstruttoriaRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=5)]
        public int IDCIttadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=6)]
        public System.DateTime Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=7)]
        public System.DateTime Perfezionamento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=8)]
        public string NuovaCittadinanza;
        
        /// <summary>
        /// KeyCittadini has no namespace qualifier, so it resolves within this namespace or an
        /// imported one. Its element name on the wire is ObjKeyCittadiniRaccordo, taken from the
        /// field name and not from the lower-case constructor parameter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=9)]
        public KeyCittadini ObjKeyCittadiniRaccordo;
        
        public PerditaCittadinanzaNuovaIstruttoriaRequest()
        {
        }
        
        /// <summary>
        /// Unlike the other parameters, the last one starts with a lower-case letter
        /// (objKeyCittadiniRaccordo) while the field starts with an upper-case one. The assignment
        /// below still pairs them, and only the field name matters for serialization.
        /// </summary>
        public PerditaCittadinanzaNuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCIttadino, System.DateTime Data, System.DateTime Perfezionamento, string NuovaCittadinanza, KeyCittadini objKeyCittadiniRaccordo)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCIttadino = IDCIttadino;
            this.Data = Data;
            this.Perfezionamento = Perfezionamento;
            this.NuovaCittadinanza = NuovaCittadinanza;
            this.ObjKeyCittadiniRaccordo = objKeyCittadiniRaccordo;
        }
    }
    
    /// <summary>
    /// Response for loss of citizenship. It carries a single ResponseInfo body member under a
    /// wrapper named after the request plus Response.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PerditaCittadinanzaNuovaIstruttoriaResponse", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class PerditaCittadinanzaNuovaIstruttoriaResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaNuovaIstruttoriaResult;
        
        /// <summary>
        /// Leaves PerditaCittadinanzaNuovaIstruttoriaResult null until it is assigned.
        /// </summary>
        public PerditaCittadinanzaNuovaIstruttoriaResponse()
        {
        }
        
        public PerditaCittadinanzaNuovaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaNuovaIstruttoriaResult)
        {
            this.PerditaCittadinanzaNuovaIstruttoriaResult = PerditaCittadinanzaNuovaIstruttoriaResult;
        }
    }
    
    /// <summary>
    /// AIRE variant of the loss-of-citizenship request: 12 body members. It shares Orders 0 to 7
    /// with the non-AIRE request, then inserts ComposizioneNuovoNucleo at Order 8, which moves
    /// NuovaCittadinanza from Order 8 to Order 9. It has no KeyCittadini member and adds two
    /// cancellation fields at Orders 10 and 11. Because the orders differ, the two
    /// loss-of-citizenship contracts cannot share one serialized layout.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PerditaCittadinanzaNuovaIstruttoriaAIRE", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class PerditaCittadinanzaNuovaIstruttoriaAIRERequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=5)]
        public int IDCIttadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=6)]
        public System.DateTime Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=7)]
        public System.DateTime Perfezionamento;
        
        /// <summary>
        /// Same DataSet type as the death request's ComposizioneNuovoNucleo. Its table layout is
        /// not fixed by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=8)]
        public System.Data.DataSet ComposizioneNuovoNucleo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=9)]
        public string NuovaCittadinanza;
        
        /// <summary>
        /// The type TipoAIRECancellazioneIniziativa is defined in Common.Models.Base, not here. The
        /// paired string at Order 11 carries CancellazioneProtocollo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=10)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRECancellazioneIniziativa CancellazioneIniziativa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=11)]
        public string CancellazioneProtocollo;
        
        /// <summary>
        /// Leaves the DataSet, strings and cancellation values at their defaults, so null for
        /// reference types.
        /// </summary>
        public PerditaCittadinanzaNuovaIstruttoriaAIRERequest()
        {
        }
        
        /// <summary>
        /// Takes 13 parameters: LogonInfo and then the 12 body members in Order sequence. The this.
        /// qualifiers separate fields from parameters with the same names.
        /// </summary>
        public PerditaCittadinanzaNuovaIstruttoriaAIRERequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCIttadino, System.DateTime Data, System.DateTime Perfezionamento, System.Data.DataSet ComposizioneNuovoNucleo, string NuovaCittadinanza, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRECancellazioneIniziativa CancellazioneIniziativa, string CancellazioneProtocollo)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCIttadino = IDCIttadino;
            this.Data = Data;
            this.Perfezionamento = Perfezionamento;
            this.ComposizioneNuovoNucleo = ComposizioneNuovoNucleo;
            this.NuovaCittadinanza = NuovaCittadinanza;
            this.CancellazioneIniziativa = CancellazioneIniziativa;
            this.CancellazioneProtocollo = CancellazioneProtocollo;
        }
    }
    
    /// <summary>
    /// Response for the AIRE loss-of-citizenship request, with one ResponseInfo body member at
    /// Order 0.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PerditaCittadinanzaNuovaIstruttoriaAIREResponse", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class PerditaCittadinanzaNuovaIstruttoriaAIREResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaNuovaIstruttoriaAIREResult;
        
        public PerditaCittadinanzaNuovaIstruttoriaAIREResponse()
        {
        }
        
        public PerditaCittadinanzaNuovaIstruttoriaAIREResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PerditaCittadinanzaNuovaIstruttoriaAIREResult)
        {
            this.PerditaCittadinanzaNuovaIstruttoriaAIREResult = PerditaCittadinanzaNuovaIstruttoriaAIREResult;
        }
    }
    
    /// <summary>
    /// Request for acquiring Italian citizenship that opens a new procedure: 15 body members. It
    /// has the shared Orders 0 to 5, then dates, a municipality id, two pairs of record number and
    /// date, the KeyCittadini object at Order 13 and AcquistoIdAnsc at Order 14. Compared with
    /// AcquistoCittadinanzaItalianaRequest below, it adds DataInizio, Note, DataComunicazione,
    /// Soggetto and AcquistoIdAnsc, and it names its procedure field Procedimento rather than
    /// Istruttoria.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcquistoCittadinanzaItalianaNuovaIstruttoria", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class AcquistoCittadinanzaItalianaNuovaIstruttoriaRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=5)]
        public int IDCIttadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=6)]
        public System.DateTime Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=7)]
        public System.DateTime Perfezionamento;
        
        /// <summary>
        /// IDComune and the two record fields NaturalizzazioneAtto and AcquistoAtto are ints, so
        /// unset values go out as 0 rather than being omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=8)]
        public int IDComune;
        
        /// <summary>
        /// NaturalizzazioneAtto and NaturalizzazioneData (Orders 9 and 10) form a pair.
        /// AcquistoAtto and AcquistoData (Orders 11 and 12) follow the same int-then-DateTime
        /// pattern.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=9)]
        public int NaturalizzazioneAtto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=10)]
        public System.DateTime NaturalizzazioneData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=11)]
        public int AcquistoAtto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=12)]
        public System.DateTime AcquistoData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=13)]
        public KeyCittadini ObjKeyCittadiniRaccordo;
        
        /// <summary>
        /// The only string after the KeyCittadini member, placed last at Order 14. It has no
        /// counterpart in AcquistoCittadinanzaItalianaRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=14)]
        public string AcquistoIdAnsc;
        
        /// <summary>
        /// Leaves all 15 body members and the header at their defaults. The seven DateTime fields
        /// become DateTime.MinValue.
        /// </summary>
        public AcquistoCittadinanzaItalianaNuovaIstruttoriaRequest()
        {
        }
        
        /// <summary>
        /// Takes 16 parameters, the header and then the body members in Order sequence. The
        /// lower-case objKeyCittadiniRaccordo parameter fills the ObjKeyCittadiniRaccordo field.
        /// </summary>
        public AcquistoCittadinanzaItalianaNuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCIttadino, System.DateTime Data, System.DateTime Perfezionamento, int IDComune, int NaturalizzazioneAtto, System.DateTime NaturalizzazioneData, int AcquistoAtto, System.DateTime AcquistoData, KeyCittadini objKeyCittadiniRaccordo, string AcquistoIdAnsc)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCIttadino = IDCIttadino;
            this.Data = Data;
            this.Perfezionamento = Perfezionamento;
            this.IDComune = IDComune;
            this.NaturalizzazioneAtto = NaturalizzazioneAtto;
            this.NaturalizzazioneData = NaturalizzazioneData;
            this.AcquistoAtto = AcquistoAtto;
            this.AcquistoData = AcquistoData;
            this.ObjKeyCittadiniRaccordo = objKeyCittadiniRaccordo;
            this.AcquistoIdAnsc = AcquistoIdAnsc;
        }
    }
    
    /// <summary>
    /// Response for the new-procedure citizenship acquisition, with a single ResponseInfo body
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcquistoCittadinanzaItalianaNuovaIstruttoriaResponse", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class AcquistoCittadinanzaItalianaNuovaIstruttoriaResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AcquistoCittadinanzaItalianaNuovaIstruttoriaResult;
        
        public AcquistoCittadinanzaItalianaNuovaIstruttoriaResponse()
        {
        }
        
        public AcquistoCittadinanzaItalianaNuovaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AcquistoCittadinanzaItalianaNuovaIstruttoriaResult)
        {
            this.AcquistoCittadinanzaItalianaNuovaIstruttoriaResult = AcquistoCittadinanzaItalianaNuovaIstruttoriaResult;
        }
    }
    
    /// <summary>
    /// Shorter acquisition request: 10 body members. After the procedure object it goes straight to
    /// IDCIttadino at Order 1, so it has no DataInizio, Note, DataComunicazione, Soggetto or
    /// AcquistoIdAnsc. From Data onward, the remaining fields keep the same relative order as the
    /// NuovaIstruttoria variant, shifted down by four Order positions.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcquistoCittadinanzaItaliana", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class AcquistoCittadinanzaItalianaRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Same DatiAvvioProcedimento type as the Procedimento fields elsewhere, but serialized
        /// under the element name Istruttoria. A peer must use this name for this operation only.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=1)]
        public int IDCIttadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=2)]
        public System.DateTime Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime Perfezionamento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=4)]
        public int IDComune;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=5)]
        public int NaturalizzazioneAtto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=6)]
        public System.DateTime NaturalizzazioneData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=7)]
        public int AcquistoAtto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=8)]
        public System.DateTime AcquistoData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=9)]
        public KeyCittadini ObjKeyCittadiniRaccordo;
        
        /// <summary>
        /// Leaves every field at its default. IDCIttadino, IDComune and both record numbers become
        /// 0.
        /// </summary>
        public AcquistoCittadinanzaItalianaRequest()
        {
        }
        
        /// <summary>
        /// Takes 11 parameters matching the header and the 10 body members in declaration order.
        /// Each one is copied into the same-named field through this.
        /// </summary>
        public AcquistoCittadinanzaItalianaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDCIttadino, System.DateTime Data, System.DateTime Perfezionamento, int IDComune, int NaturalizzazioneAtto, System.DateTime NaturalizzazioneData, int AcquistoAtto, System.DateTime AcquistoData, KeyCittadini objKeyCittadiniRaccordo)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCIttadino = IDCIttadino;
            this.Data = Data;
            this.Perfezionamento = Perfezionamento;
            this.IDComune = IDComune;
            this.NaturalizzazioneAtto = NaturalizzazioneAtto;
            this.NaturalizzazioneData = NaturalizzazioneData;
            this.AcquistoAtto = AcquistoAtto;
            this.AcquistoData = AcquistoData;
            this.ObjKeyCittadiniRaccordo = objKeyCittadiniRaccordo;
        }
    }
    
    /// <summary>
    /// Response for the shorter acquisition request, with one ResponseInfo body member at Order 0
    /// inside a wrapper named after the request plus Response.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcquistoCittadinanzaItalianaResponse", WrapperNamespace="http://www.registry.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class AcquistoCittadinanzaItalianaResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AcquistoCittadinanzaItalianaResult;
        
        /// <summary>
        /// Leaves AcquistoCittadinanzaItalianaResult null until it is assigned.
        /// </summary>
        public AcquistoCittadinanzaItalianaResponse()
        {
        }
        
        /// <summary>
        /// Stores the given ResponseInfo reference as is. Like every constructor in this file, it
        /// does no validation.
        /// </summary>
        public AcquistoCittadinanzaItalianaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AcquistoCittadinanzaItalianaResult)
        {
            this.AcquistoCittadinanzaItalianaResult = AcquistoCittadinanzaItalianaResult;
        }
    }
}
