/*
 * Declares the client-side WCF contract for a SOAP service. Each member binds one SOAP action to a
 * task-returning method, so a proxy built from this interface (for example with ChannelFactory)
 * serializes the arguments into a request, sends it, and completes the task with the deserialized
 * reply. Every operation uses XmlSerializer formatting with fault support and accepts any reply
 * action. Every operation after the first two also lists IData as a known type. The six Convivenze
 * operations exchange single request and response objects, while all the others pass plain
 * parameters. The interface holds no state and fixes no call order, so each call is a separate
 * exchange.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei {
    using System;
    

    /// <summary>
    /// ConfigurationName is the value that an endpoint's contract setting in client configuration
    /// must equal for that endpoint to bind to this interface. Namespace sets the XML namespace of
    /// the wrapper and parameter elements. Every Action below begins with that same string, so
    /// changing one without the other leaves message bodies and action headers out of step.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.civicregistry.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.NucleiSoap")]
    public interface NucleiSoap {
        
        /// <summary>
        /// ReplyAction "*" makes the client accept a reply whatever its action header says.
        /// XmlSerializerFormat with SupportFaults makes XmlSerializer, rather than
        /// DataContractSerializer, handle both the body and any fault detail. The reply here is
        /// only a bool, so a broken connection or a SOAP fault ends the awaited task with an
        /// exception, not with false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// Takes no arguments and, unlike every operation after it, lists no known type.
        /// XmlSerializer reads the returned TipoCasistica by enum member name, so a name in the
        /// reply that the local enum lacks makes deserialization throw instead of yielding a
        /// default value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/RipristinoAnagraficoCasistiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCasistica> RipristinoAnagraficoCasisticheAsync();
        
        /// <summary>
        /// With wrapped XmlSerializer parameters, each argument becomes a child element named after
        /// its parameter. Renaming IDNucleo, CreazioneData or IDCittadino therefore changes what
        /// the service receives, even though callers still compile. The result is a ResponseInfo
        /// object rather than a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/RipristinoAnagraficoGetCasistica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> RipristinoAnagraficoGetCasisticaAsync(int IDNucleo, System.DateTime CreazioneData, int IDCittadino);
        
        /// <summary>
        /// Uses the same three inputs as RipristinoAnagraficoGetCasistica, with the same names and
        /// order. DataSet implements IXmlSerializable, so the reply carries an inline schema
        /// followed by the data, and the caller gets typed tables and columns rebuilt from it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDatasetCasisticaRipristinoConNuoveRelazioni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDatasetCasisticaRipristinoConNuoveRelazioniAsync(int IDNucleo, System.DateTime CreazioneData, int IDCittadino);
        
        /// <summary>
        /// Differs from the operation above only in its action and method name. The returned
        /// DataSet takes its table layout from the reply's own schema, not from anything declared
        /// here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDatasetCasisticaRipristinoConNuovaFamiglia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDatasetCasisticaRipristinoConNuovaFamigliaAsync(int IDNucleo, System.DateTime CreazioneData, int IDCittadino);
        
        /// <summary>
        /// Takes the same kinds of value as the operations above, but in a different order, and the
        /// date is named DataCreazione instead of CreazioneData. A positional call copied from
        /// those operations does not compile as written, and named arguments must use the new name.
        /// global:: resolves Composizione from the root namespace, which selects the type in the
        /// SOAPServices namespace rather than anything under Nuclei.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ComposizioneRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Composizione> ComposizioneReadAsync(int IDNucleo, int IDCittadino, System.DateTime DataCreazione);
        
        /// <summary>
        /// XmlSerializer writes only the public read/write fields and properties of the
        /// AreaCircolazioneDefinizione argument, so any other state it holds is not sent.
        /// EscludiNucleo is a plain int that the client passes through unchecked, zero included.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/VerificaDisponibilitaAreaCircolazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> VerificaDisponibilitaAreaCircolazioneAsync(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AreaCircolazioneDefinizione ACD, int EscludiNucleo);
        
        /// <summary>
        /// The Convivenze operations take one request object and return one response object. The
        /// elements on the wire are defined by those classes, so a new input or output is added
        /// there, not to this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ConvivenzeUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeUpdateResponse> ConvivenzeUpdateAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeUpdateRequest request);
        
        /// <summary>
        /// Follows the same shape as ConvivenzeUpdate: awaiting the task yields the response
        /// wrapper, and the caller reads results from it rather than receiving them directly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ConvivenzeChiusura", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeChiusuraResponse> ConvivenzeChiusuraAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeChiusuraRequest request);
        
        /// <summary>
        /// Also uses a request/response pair, and the pair is specific to this operation, so the
        /// classes of the other Convivenze calls cannot stand in for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ConvivenzeCambioCCNonResidente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeCambioCCNonResidenteResponse> ConvivenzeCambioCCNonResidenteAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeCambioCCNonResidenteRequest request);
        
        /// <summary>
        /// Even this read goes through its own request wrapper, which has to be built and filled
        /// before the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ConvivenzeRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeReadResponse> ConvivenzeReadAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeReadRequest request);
        
        /// <summary>
        /// Needs a request object of its own, whereas the schema-returning DataSet operations
        /// further down take no arguments at all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ConvivenzeGetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeGetSchemaResponse> ConvivenzeGetSchemaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeGetSchemaRequest request);
        
        /// <summary>
        /// Completes the Convivenze group. As with the others, whatever the service returns for the
        /// insert arrives inside ConvivenzeInsertResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/ConvivenzeInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeInsertResponse> ConvivenzeInsertAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei.ConvivenzeInsertRequest request);
        
        /// <summary>
        /// Anno is sent as an int with no range check on the client. The reply is a bare int with
        /// no accompanying status object, unlike the operations that return ResponseInfo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetNrAireDisponibile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetNrAireDisponibileAsync(int Anno);
        
        /// <summary>
        /// Takes a citizen id and returns an AreaCircolazioneDefinizione, the same type that
        /// VerificaDisponibilitaAreaCircolazione accepts. A result can therefore be handed to that
        /// operation without conversion.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/IndirizzoUltimoConosciutoByCittadino", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AreaCircolazioneDefinizione> IndirizzoUltimoConosciutoByCittadinoAsync(int IDCittadino);
        
        /// <summary>
        /// This is the first of four movement queries. The first three take only IDCittadino, and
        /// the fourth adds IDNucleo. Each returns a DataSet built from the reply's inline schema,
        /// so columns must be read by the names that reply defines.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetMovimentazioneNucleo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetMovimentazioneNucleoAsync(int IDCittadino);
        
        /// <summary>
        /// Has the same single input as the operation above, so only the Action string selects this
        /// variant. A copied method whose Action is left unchanged would call the other operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetMovimentazioneNucleoDettagliato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetMovimentazioneNucleoDettagliatoAsync(int IDCittadino);
        
        /// <summary>
        /// The AIRE variant again takes only IDCittadino and returns a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetMovimentazioneNucleoAIRE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetMovimentazioneNucleoAIREAsync(int IDCittadino);
        
        /// <summary>
        /// Adds IDNucleo before IDCittadino. Both are ints, so swapping the arguments still
        /// compiles and sends each id under the other element's name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetMovimentazioneNucleoAIREDettaglio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetMovimentazioneNucleoAIREDettaglioAsync(int IDNucleo, int IDCittadino);
        
        /// <summary>
        /// Takes no input and returns a DataSet. DataSet serialization sends the schema even for
        /// tables with no rows, so the result can describe columns without carrying any data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetSchemaDettagli", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaDettagliAsync();
        
        /// <summary>
        /// Has the same shape as GetSchemaDettagli but its own action. The two returned DataSets
        /// are independent, and each takes its layout from its own reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetSchemaDettagliCittadiniAIRE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaDettagliCittadiniAIREAsync();
        
        /// <summary>
        /// All 25 parameters are sent on every call. Ints and bools are value types, so none can be
        /// left out, and zero or false always travels as a real value. Sesso and Chiuso are enums,
        /// written by member name. Many arguments share a type, so swapped ints, bools or strings
        /// still compile, and named arguments keep each value under its intended element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(string Cognome, string Nome, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso, int IDCittadino, int CodiceFamiglia, bool NucleoGenerico, bool NucleoAire, bool Convivenza, bool NucleoTemporaneo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Chiuso, int AreaCircolazione, int DalCivico, int AlCivico, string DalBarrato, string AlBarrato, string Scala, string Piano, string Interno, string DenominazioneConvivenza, bool CalcolaComponenti, int IDNucleo, bool EscludiNucleiInCorsoDiDefinizione, int Frazione, string Quartiere, int IdANPR);
        
        /// <summary>
        /// TipoVista is written by member name. A value cast from an integer that matches no member
        /// cannot be written, so the call fails during serialization before anything is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetComposizioneNucleo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetComposizioneNucleoAsync(int CodiceIntestatarioScheda, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoVista Vista);
        
        /// <summary>
        /// Keyed by IDNucleo, whereas the operation above takes CodiceIntestatarioScheda. Both are
        /// ints, so passing one in place of the other is not caught by the compiler.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetComposizioneNucleoInCorso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetComposizioneNucleoInCorsoAsync(int IDNucleo);
        
        /// <summary>
        /// Has the same input and return shape as GetDataSetComposizioneNucleoInCorso. Only the
        /// action and method name differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetComposizioneNucleoNoPratiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetComposizioneNucleoNoPraticheAsync(int IDNucleo);
        
        /// <summary>
        /// Takes IDCittadino rather than IDNucleo, like the movement queries above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetPresenzeNelNucleo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetPresenzeNelNucleoAsync(int IDCittadino);
        
        /// <summary>
        /// AIRE counterpart of the call above, with the same single id. Its DataSet layout comes
        /// from its own reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetPresenzeNelNucleoAIRE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetPresenzeNelNucleoAIREAsync(int IDCittadino);
        
        /// <summary>
        /// The Action is split into two literals, which the compiler joins into one constant with
        /// nothing inserted at the break. The header sent is the full operation name, so any edit
        /// must keep the pieces adding up exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetComposizioneNucleoStoricoByC" +
            "ittadino", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetComposizioneNucleoStoricoByCittadinoAsync(int IDCittadino);
        
        /// <summary>
        /// Whereas GetDataSetComposizioneNucleoStoricoByCittadino takes IDCittadino, this operation
        /// takes IDNucleo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetComposizioneNucleoAttuale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetComposizioneNucleoAttualeAsync(int IDNucleo);
        
        /// <summary>
        /// Its Action is also split into two literals. DataDal and DataAl are non-nullable, so both
        /// are always sent, and the client does not check that DataDal precedes DataAl. Each
        /// value's DateTime Kind decides whether XmlSerializer writes a local offset, a Z, or no
        /// zone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDataSetComposizioneNucleoAllaDat" +
            "a", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetComposizioneNucleoAllaDataAsync(int IDNucleo, System.DateTime DataDal, System.DateTime DataAl);
        
        /// <summary>
        /// Takes and returns plain ints with no status object. Any signal that nothing matched can
        /// only come through the returned value itself.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIDNucleoByIntestatarioScheda", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetIDNucleoByIntestatarioSchedaAsync(int IntestatarioScheda);
        
        /// <summary>
        /// Its Action is split too. TipoNucleo is written by member name, so an undefined numeric
        /// value fails on serialization. CodiceFamiglia is sent unchecked.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIntestatarioSchedaByCodice" +
            "Famiglia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetIntestatarioSchedaByCodiceFamigliaAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNucleo Tipo, int CodiceFamiglia);
        
        /// <summary>
        /// The parameter is named Cittadino, not IDCittadino, and that name becomes the element
        /// name. The result is a bare int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIDNucleoByComponente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetIDNucleoByComponenteAsync(int Cittadino);
        
        /// <summary>
        /// Takes the same input as GetIDNucleoByComponente but returns a full Nucleo object, the
        /// same type that Read returns, instead of an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIDNucleoByComponenteReaded", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Nucleo> GetIDNucleoByComponenteReadedAsync(int Cittadino);
        
        /// <summary>
        /// Has the same signature as GetIDNucleoByComponente. Only the action differs, so the two
        /// are interchangeable at compile time but not on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIDNucleoByComponenteLast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetIDNucleoByComponenteLastAsync(int Cittadino);
        
        /// <summary>
        /// Returns a DatiNucleoAIRE, the same type that both CambioIndirizzoAIRE operations accept
        /// as input.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetDatiAIRE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiNucleoAIRE> GetDatiAIREAsync(int IDNucleo);
        
        /// <summary>
        /// Takes one citizen id and returns a DataSet whose tables are defined by the reply's
        /// schema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIndirizzoStorico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetIndirizzoStoricoAsync(int IDCittadino);
        
        /// <summary>
        /// The parameter is named Nucleo here, while most operations use IDNucleo, so the element
        /// sent is named Nucleo. The address comes back as an AreaCircolazioneDefinizione object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIndirizzoAttuale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AreaCircolazioneDefinizione> GetIndirizzoAttualeAsync(int Nucleo);
        
        /// <summary>
        /// Maps one int to another with no status object, and again uses the element name Nucleo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIntestatarioScheda", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetIntestatarioSchedaAsync(int Nucleo);
        
        /// <summary>
        /// global:: is required here. Without it, SOAPServices would first resolve to the
        /// SOAPServices namespace that encloses this file, and RelazioneParentela would be looked
        /// for there instead of in the root-level SOAPServices namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetRelazioneParentelaLast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::SOAPServices.RelazioneParentela> GetRelazioneParentelaLastAsync(int Nucleo, int IDCittadino);
        
        /// <summary>
        /// Has the same signature as GetIntestatarioScheda, so only the Action decides which
        /// operation runs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/GetIntestatarioSchedaLast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<int> GetIntestatarioSchedaLastAsync(int Nucleo);
        
        /// <summary>
        /// Takes a single Codice and returns the same Nucleo type as GetIDNucleoByComponenteReaded.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.Nucleo> ReadAsync(int Codice);
        
        /// <summary>
        /// The whole DataSet, named Nucleo, is written into the request with its schema as a
        /// diffgram. Row states and original values of changed rows travel too, so the request size
        /// grows with the rows and pending edits.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/VerificaComposizioneNucleo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> VerificaComposizioneNucleoAsync(System.Data.DataSet Nucleo);
        
        /// <summary>
        /// Takes 11 arguments in a fixed element order. The DateTime values are non-nullable, so a
        /// caller with no date still sends one, DateTime.MinValue included. DSNucleo goes as a
        /// DataSet with schema, DatiAIRE as a serialized object, and Iniziativa by enum member
        /// name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/CambioIndirizzoAIRENuovaIstruttoria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> CambioIndirizzoAIRENuovaIstruttoriaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime ProcedimentoDataInizio, string ProcedimentoNote, System.DateTime ProcedimentoDataComunicazione, string ProcedimentoSoggetto, System.DateTime DataPerfezionamento, System.DateTime DataDecorrenza, System.Data.DataSet DSNucleo, global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiNucleoAIRE DatiAIRE, int FENucleo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIREIscrizioneIniziativa Iniziativa);
        
        /// <summary>
        /// Takes the same nucleus and AIRE data as the operation above, without the separate
        /// procedure-start fields. The DatiAvvioProcedimento argument is named Istruttoria here,
        /// not Procedimento, so its element name differs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/CambioIndirizzoAIRE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> CambioIndirizzoAIREAsync(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, System.DateTime DataPerfezionamento, System.DateTime DataDecorrenza, System.Data.DataSet DSNucleo, global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiNucleoAIRE DatiAIRE, int FENucleo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIREIscrizioneIniziativa Iniziativa);
        
        /// <summary>
        /// ACVecchia and ACNuova are both ints, so swapping them compiles and sends each value
        /// under the other name. ProcedimentoDataComunicazione comes last here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/VariazioneToponomastica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> VariazioneToponomasticaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int ACVecchia, int ACNuova, System.DateTime ProcedimentoDataComunicazione);
        
        /// <summary>
        /// Its Action is split into two literals. Compared with VariazioneToponomastica,
        /// ProcedimentoDataComunicazione moves to fourth place, and the procedure fields come
        /// before ACVecchia and ACNuova.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/VariazioneToponomasticaNuovaIstrut" +
            "toria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> VariazioneToponomasticaNuovaIstruttoriaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime ProcedimentoDataInizio, string ProcedimentoNote, System.DateTime ProcedimentoDataComunicazione, string ProcedimentoSoggetto, int ACVecchia, int ACNuova);
        
        /// <summary>
        /// Its Action is split as well. Instead of two area ints, it takes IDNucleo plus a full
        /// AreaCircolazioneDefinizione, so the new address is sent as an object of which only the
        /// public read/write members are written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.civicregistry.example/webservice/progettoanagrafe/VariazioneToponomasticaNucleoNuovaI" +
            "struttoria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo> VariazioneToponomasticaNucleoNuovaIstruttoriaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime ProcedimentoDataInizio, string ProcedimentoNote, System.DateTime ProcedimentoDataComunicazione, string ProcedimentoSoggetto, int IDNucleo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AreaCircolazioneDefinizione ACDNuova);
    }
}
