/*
 * Declares the client contract for a SOAP web service, with one asynchronous method per remote
 * operation. The operations fall into groups by name prefix: Liste, ListeSottoscritte, Sezioni,
 * Estrazione, Scrutatori, Optanti and CasiParticolari. Unprefixed operations act on the record
 * keyed by IDElezione or Codice. The contract keeps no state and enforces no call order; each Task
 * completes with the deserialized reply or faults with the communication or SOAP error. The
 * aliases inside the namespace bind FiltroStatusSottoscrizione, TipoPersonaleAiSeggi and SQLResult
 * to Common.Models.Base ahead of any same-named type that the other imported namespaces bring in.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elezioni {
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using FiltroStatusSottoscrizione = Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroStatusSottoscrizione;
    using TipoPersonaleAiSeggi = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoPersonaleAiSeggi;
    using SQLResult = Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using System.Data;
    
    
    /// <summary>
    /// Namespace sets the XML namespace of every request and reply element, so it must match the
    /// server's. ConfigurationName is the contract name that a client endpoint in configuration
    /// must name for ClientBase or ChannelFactory to pick up its binding and address.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.registry-service.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ElezioniSoap")]
    public interface ElezioniSoap {
        
        /// <summary>
        /// Every operation repeats the same three attributes. Action is sent as the SOAP action and
        /// is what the server dispatches on, so editing it breaks the call. ReplyAction "*" accepts
        /// a reply with any action. ServiceKnownType lets the serializer handle values typed as
        /// IData. SupportFaults makes SOAP fault details deserialize through XmlSerializer too.
        /// Parameter names become request element names, so renaming one changes the wire message.
        /// The operation name is the method name without its Async suffix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeSottoscritteInsert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ListeSottoscritteInsertAsync(int IDElezione, string CodiceLista, int IDCittadino, int Foglio, int Numero);
        
        /// <summary>
        /// Foglio is a short here but an int in ListeSottoscritteInsertAsync. A caller holding the
        /// int value must cast it, and only values from -32768 to 32767 fit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeSottoscritteGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> ListeSottoscritteGetDataSetAsync(int IDElezione, string CodiceLista, short Foglio, FiltroStatusSottoscrizione Filtro);
        
        /// <summary>
        /// Only the row ID is sent. The election, list code, citizen, sheet and number used by the
        /// insert play no part in choosing what is deleted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeSottoscritteDelete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ListeSottoscritteDeleteAsync(int ID);
        
        /// <summary>
        /// The key is the pair IDElezione plus the string Codice, the same pair that ListeReadAsync
        /// and ListeUpdateAsync take.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeDelete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ListeDeleteAsync(int IDElezione, string Codice);
        
        /// <summary>
        /// Codice and Descrizione are both strings, so swapping them in a positional call still
        /// compiles. Named arguments keep the order visible here and in ListeUpdateAsync, which has
        /// the same signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeInsert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ListeInsertAsync(int IDElezione, string Codice, string Descrizione);
        
        /// <summary>
        /// The reply is an untyped DataSet. Code reading it relies on table and column names that
        /// this contract does not fix, so check them against the actual response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> ListeGetDataSetAsync(int IDElezione);
        
        /// <summary>
        /// Same parameter shape as ListeInsertAsync: the election and code select the row, and
        /// Descrizione is the only other value sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeUpdate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ListeUpdateAsync(int IDElezione, string Codice, string Descrizione);
        
        /// <summary>
        /// Unlike the DataSet reads, this returns a typed Liste object, so a change to its shape
        /// must be matched on both sides of the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeRead", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Liste> ListeReadAsync(int IDElezione, string Codice);
        
        /// <summary>
        /// Takes the same single IDElezione as ListeGetDataSetAsync but is a separate operation
        /// with its own Action, so its DataSet need not match that one's tables.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeGetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> ListeGetDataSetSimpleAsync(int IDElezione);
        
        /// <summary>
        /// Takes no arguments, so its reply cannot depend on any election.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ListeGetSchema", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> ListeGetSchemaAsync();
        
        /// <summary>
        /// Returns SQLResult rather than the ResponseInfo that most writes here return, so callers
        /// read outcome details from a different type. The two counts are plain ints, and the
        /// contract sets no range on them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/SezioniUpdate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SQLResult> SezioniUpdateAsync(int IDElezione, int Sezione, int NrScrutatori, int NrScrutatoriSpeciali);
        
        /// <summary>
        /// Read-only counterpart keyed only by IDElezione.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/SezioniGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> SezioniGetDataSetAsync(int IDElezione);
        
        /// <summary>
        /// Returns a DataSet for one election; pairs with EstrazioneSetDataSetAsync, which sends a
        /// DataSet back along with a type and a state.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/EstrazioneGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> EstrazioneGetDataSetAsync(int IDElezione);
        
        /// <summary>
        /// Estratti travels whole as XML inside the request, so message size grows with its rows. A
        /// large set can exceed the binding's size quotas on the receiving side. Tipo and Stato use
        /// the same pair of types as ScrutatoriInsertPersonaleAiSeggiAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/EstrazioneSetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> EstrazioneSetDataSetAsync(int IDElezione, DataSet Estratti, TipoPersonaleAiSeggi Tipo, StatoPersonaleAiSeggi Stato);
        
        /// <summary>
        /// Single-person counterpart of EstrazioneSetDataSetAsync, taking one citizen ID in place
        /// of a DataSet. ForzaSeNonIscrittoAlbo is one extra boolean passed as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriInsertPersonaleAiSeggi", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ScrutatoriInsertPersonaleAiSeggiAsync(int IDElezione, int IDCittadino, TipoPersonaleAiSeggi Tipo, StatoPersonaleAiSeggi Stato, bool ForzaSeNonIscrittoAlbo);
        
        /// <summary>
        /// XmlSerializer writes DateTime as xs:dateTime, and DateTime.Kind decides the suffix: Utc
        /// adds Z, Local adds the machine's offset and Unspecified adds none. The same clock time
        /// can therefore reach the server differently depending on how DataProtocollo was built.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriNotifica", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ScrutatoriNotificaAsync(int IDElezione, int NrProtocollo, System.DateTime DataProtocollo);
        
        /// <summary>
        /// Returns a bare int for one election and section. Its meaning for a section with nobody
        /// assigned is decided by the server, not by this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriSegretarioGet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ScrutatoriSegretarioGetAsync(int IDElezione, int IDSezione);
        
        /// <summary>
        /// Adds SeggioSpeciale to the key of ScrutatoriSegretarioGetAsync, so one section can yield
        /// two values, one for each setting of the flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriPresidenteGet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ScrutatoriPresidenteGetAsync(int IDElezione, int IDSezione, bool SeggioSpeciale);
        
        /// <summary>
        /// Write counterpart of ScrutatoriSegretarioGetAsync: the same election and section key
        /// plus the IDCittadino to store.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriSegretarioSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ScrutatoriSegretarioSetAsync(int IDElezione, int IDSezione, int IDCittadino);
        
        /// <summary>
        /// Mirrors ScrutatoriPresidenteGetAsync. The key includes SeggioSpeciale, so the flag must
        /// match the one used when reading the value back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriPresidenteSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ScrutatoriPresidenteSetAsync(int IDElezione, int IDSezione, bool SeggioSpeciale, int IDCittadino);
        
        /// <summary>
        /// Returns a count as an int filtered by Stato. It is a separate operation from
        /// ScrutatoriGetScrutatoriTotaliAsync, which takes no state filter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriGetNrScrutatoriAttivi", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ScrutatoriGetNrScrutatoriAttiviAsync(int IDElezione, StatoPersonaleAiSeggi Stato);
        
        /// <summary>
        /// Count for the whole election, with no state argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriGetScrutatoriTotali", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> ScrutatoriGetScrutatoriTotaliAsync(int IDElezione);
        
        /// <summary>
        /// Both Stato and EscludiRinunciatari filter the returned rows. With XmlSerializer the bool
        /// travels as xs:boolean text, true or false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> ScrutatoriGetDataSetAsync(int IDElezione, StatoPersonaleAiSeggi Stato, bool EscludiRinunciatari);
        
        /// <summary>
        /// The argument order is reversed here, DataSet first and IDElezione second, unlike every
        /// other election-scoped operation in this contract. Positional callers must keep that
        /// order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriSetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ScrutatoriSetDataSetAsync(DataSet ScrutatoriAssegnati, int IDElezione);
        
        /// <summary>
        /// Supplente is part of the request, so the same IDScrutatore sent with each flag value
        /// makes two distinct delete requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/ScrutatoriDelete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ScrutatoriDeleteAsync(int IDElezione, int IDScrutatore, bool Supplente);
        
        /// <summary>
        /// Keyed by the election and citizen only; the Filtro value used by OptantiInsertAsync is
        /// not sent on delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/OptantiDelete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> OptantiDeleteAsync(int IDElezione, int IDCittadino);
        
        /// <summary>
        /// The Filtro type passed as Tipo here is the same type that OptantiGetDataSetAsync takes
        /// as Gestione.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/OptantiInsert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> OptantiInsertAsync(int IDElezione, int IDCittadino, Filtro Tipo);
        
        /// <summary>
        /// Takes only the election ID; whatever it produces is decided on the server from that ID
        /// alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/OptantiGenera", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> OptantiGeneraAsync(int IDElezione);
        
        /// <summary>
        /// Gestione is a Filtro, the same type used when inserting, so one value can serve both
        /// calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/OptantiGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> OptantiGetDataSetAsync(int IDElezione, Filtro Gestione);
        
        /// <summary>
        /// Returns one DataSet per election, with no filter argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/CasiParticolariGetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> CasiParticolariGetDataSetAsync(int IDElezione);
        
        /// <summary>
        /// Votante is sent along with the election and citizen, so the delete request depends on
        /// that flag as well as on the citizen.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/CasiParticolariDelete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> CasiParticolariDeleteAsync(int IDElezione, int IDCittadino, bool Votante);
        
        /// <summary>
        /// Same five parameters in the same order as CasiParticolariUpdateAsync. Votante and
        /// IDSezione are sent as given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/CasiParticolariInsert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> CasiParticolariInsertAsync(int IDElezione, int IDCittadino, TipoCaso Tipo, bool Votante, int IDSezione);
        
        /// <summary>
        /// Identical signature to CasiParticolariInsertAsync, so a call to the wrong one still
        /// compiles; only the Action differs on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/CasiParticolariUpdate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> CasiParticolariUpdateAsync(int IDElezione, int IDCittadino, TipoCaso Tipo, bool Votante, int IDSezione);
        
        /// <summary>
        /// Parameterless DataSet read, separate from ListeGetSchemaAsync and GetSchemaComuniAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Parameterless; its DataSet is independent of any election ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/GetSchemaComuni", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> GetSchemaComuniAsync();
        
        /// <summary>
        /// A bool reply can only be true or false when the call succeeds; a failed call faults the
        /// task instead of returning false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/GetEsisteElezioneAttivaPrecedente", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> GetEsisteElezioneAttivaPrecedenteAsync(int IDElezione);
        
        /// <summary>
        /// A successful round trip yields a bool. An unreachable endpoint or a transport error
        /// surfaces as an exception when the task is awaited, not as a false result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Takes no arguments, so the answer cannot vary per election.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/GetUsaScrutatoriSicilia", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> GetUsaScrutatoriSiciliaAsync();
        
        /// <summary>
        /// SoloAttive is the only input; false and true are separate requests with possibly
        /// different row sets.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> GetDataSetAsync(bool SoloAttive);
        
        /// <summary>
        /// Parameterless counterpart of GetDataSetAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DataSet> GetDataSetSimpleAsync();
        
        /// <summary>
        /// Takes 33 positional parameters with long runs of the same type: four bools from Europee
        /// to Referendum, five double compensation amounts, and several DateTimes. A swapped pair
        /// compiles silently, so named arguments are the practical guard. The DateTime and bool
        /// parameters are non-nullable, so each one must carry a value. The Comuni DataSet is
        /// serialized whole into the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SQLResult> InsertAsync(string Descrizione, System.DateTime Data, int GGDurata, bool Europee, bool Politiche, bool Amministrative, bool Referendum, System.DateTime ScrutatoriConvocazioneDataOra, string Note, System.DateTime OrarioDal, System.DateTime OrarioAl, System.DateTime UltimoGiornoOrarioDal, System.DateTime UltimoGiornoOrarioAl, bool AmministrativeAltroComune, System.Data.DataSet Comuni, string CircolarePrefettiziaNr, System.DateTime CircolarePrefettiziaData, string Decreti, int ScrutatoriPerSezione, int ScrutatoriPerSezioneSpeciale, System.DateTime DataRiferimento18_25, bool PrevedeBallottaggio, double CompensoPresidenteSeggio, double CompensoPresidenteSeggioSpeciale, double CompensoSegretario, double CompensoScrutatore, double CompensoScrutatoreSeggioSpeciale, bool ScrutatoriUsaLeggeRegionaleSicilia, bool AmministrativeAltroComuneTutti, bool AmministrativeElezioniComunali, bool AmministrativeElezioniRegionali, bool PoliticheSuppletiveCamera, bool PoliticheSuppletiveSenato);
        
        /// <summary>
        /// Takes Codice as a string, as ReadAsync does, while UpdateAsync takes Codice as an int.
        /// Callers moving between these calls must convert the value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// Keyed by the int election ID and returns ResponseInfo, while InsertAsync, DeleteAsync
        /// and UpdateAsync return SQLResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/Chiudi", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResponseInfo> ChiudiAsync(int IDElezione);
        
        /// <summary>
        /// Returns a typed Elezione looked up by the string Codice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Elezione> ReadAsync(string Codice);
        
        /// <summary>
        /// Takes 35 parameters: an int Codice first, then the same run as InsertAsync, with
        /// RigeneraSezioni inserted between ScrutatoriPerSezioneSpeciale and DataRiferimento18_25.
        /// Code adapted from an InsertAsync call must add both in their exact positions, or every
        /// later argument shifts by one. A shift can still compile wherever the adjacent types
        /// match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.registry-service.example/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SQLResult> UpdateAsync(int Codice, string Descrizione, System.DateTime Data, int GGDurata, bool Europee, bool Politiche, bool Amministrative, bool Referendum, System.DateTime ScrutatoriConvocazioneDataOra, string Note, System.DateTime OrarioDal, System.DateTime OrarioAl, System.DateTime UltimoGiornoOrarioDal, System.DateTime UltimoGiornoOrarioAl, bool AmministrativeAltroComune, System.Data.DataSet Comuni, string CircolarePrefettiziaNr, System.DateTime CircolarePrefettiziaData, string Decreti, int ScrutatoriPerSezione, int ScrutatoriPerSezioneSpeciale, bool RigeneraSezioni, System.DateTime DataRiferimento18_25, bool PrevedeBallottaggio, double CompensoPresidenteSeggio, double CompensoPresidenteSeggioSpeciale, double CompensoSegretario, double CompensoScrutatore, double CompensoScrutatoreSeggioSpeciale, bool ScrutatoriUsaLeggeRegionaleSicilia, bool AmministrativeAltroComuneTutti, bool AmministrativeElezioniComunali, bool AmministrativeElezioniRegionali, bool PoliticheSuppletiveCamera, bool PoliticheSuppletiveSenato);
    }
}
