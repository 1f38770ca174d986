/*
 * Declares the SOAP contract for a remote service that handles civil-status acts: corrections to
 * act data, in-progress procedures, annotations, layouts, data-set queries and notifications. A
 * client proxy or channel built from this interface turns each method call into one SOAP request
 * and exposes the reply as the result of the returned Task. Each operation takes a single request
 * message type and returns a matching response message type, so parameters travel inside those
 * wrappers rather than as separate arguments. Every operation uses XmlSerializer with fault
 * support, accepts any reply action, and registers the same four known types so those model types
 * can be read and written inside the messages.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile {
    
    
    /// <summary>
    /// Namespace is the base of every operation's Action string below: each Action is this
    /// namespace followed by the operation name, and a value split into two concatenated literals
    /// still forms one string. Changing either side breaks dispatch on the server, which routes by
    /// exact Action. ConfigurationName is the name a client endpoint in configuration must give as
    /// its contract to bind to this interface. ReplyAction="*" on each operation lets any reply
    /// action through. SupportFaults=true makes the XmlSerializer also handle declared SOAP fault
    /// details.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.AttiStatoCivileSoap")]
    public interface AttiStatoCivileSoap {
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaDatiCittadinanzaRequest è stato modificato da RettificaDatiCittadinanza.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaDatiCittadinanza", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaDatiCittadinanzaResponse> RettificaDatiCittadinanzaAsync(RettificaDatiCittadinanzaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaDatiMorteRequest è stato modificato da RettificaDatiMorte.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaDatiMorte", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaDatiMorteResponse> RettificaDatiMorteAsync(RettificaDatiMorteRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaDatiMatrimonioRequest è stato modificato da RettificaDatiMatrimonio.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaDatiMatrimonio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaDatiMatrimonioResponse> RettificaDatiMatrimonioAsync(RettificaDatiMatrimonioRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaDatiUnioneCivileRequest è stato modificato da RettificaDatiUnioneCivile.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaDatiUnioneCivile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaDatiUnioneCivileResponse> RettificaDatiUnioneCivileAsync(RettificaDatiUnioneCivileRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaDatiNascitaRequest è stato modificato da RettificaDatiNascita.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaDatiNascita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaDatiNascitaResponse> RettificaDatiNascitaAsync(RettificaDatiNascitaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaTestataAttoRequest è stato modificato da RettificaTestataAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaTestataAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaTestataAttoResponse> RettificaTestataAttoAsync(RettificaTestataAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaTrascrizioneAttoRequest è stato modificato da RettificaTrascrizioneAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaTrascrizioneAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaTrascrizioneAttoResponse> RettificaTrascrizioneAttoAsync(RettificaTrascrizioneAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaCittadinoAttoRequest è stato modificato da RettificaCittadinoAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaCittadinoAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaCittadinoAttoResponse> RettificaCittadinoAttoAsync(RettificaCittadinoAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificaCittadinoAttoInsertRequest è stato modificato da RettificaCittadinoAttoInsert.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificaCittadinoAttoInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificaCittadinoAttoInsertResponse> RettificaCittadinoAttoInsertAsync(RettificaCittadinoAttoInsertRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoGetRequest è stato modificato da ProcedimentoInCorsoGet.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoGet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoGetResponse> ProcedimentoInCorsoGetAsync(ProcedimentoInCorsoGetRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoGetV2Request è stato modificato da ProcedimentoInCorsoGetV2.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoGetV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoGetV2Response> ProcedimentoInCorsoGetV2Async(ProcedimentoInCorsoGetV2Request request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCValidaRequest è stato modificato da ProcedimentoInCorsoANSCValida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCValida", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCValidaResponse> ProcedimentoInCorsoANSCValidaAsync(ProcedimentoInCorsoANSCValidaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCCancellaRequest è stato modificato da ProcedimentoInCorsoANSCCancella.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCCancella", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCCancellaResponse> ProcedimentoInCorsoANSCCancellaAsync(ProcedimentoInCorsoANSCCancellaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCAllegaRequest è stato modificato da ProcedimentoInCorsoANSCAllega.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCAllega", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCAllegaResponse> ProcedimentoInCorsoANSCAllegaAsync(ProcedimentoInCorsoANSCAllegaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCValidaFileRequest è stato modificato da ProcedimentoInCorsoANSCValidaFile.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCValidaFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCValidaFileResponse> ProcedimentoInCorsoANSCValidaFileAsync(ProcedimentoInCorsoANSCValidaFileRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCVediAllegatoRequest è stato modificato da ProcedimentoInCorsoANSCVediAllegato.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCVediAllegato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCVediAllegatoResponse> ProcedimentoInCorsoANSCVediAllegatoAsync(ProcedimentoInCorsoANSCVediAllegatoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AllegatiGetDataSetByIDAttoANSCRequest è stato modificato da AllegatiGetDataSetByIDAttoANSC.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AllegatiGetDataSetByIDAttoANSC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AllegatiGetDataSetByIDAttoANSCResponse> AllegatiGetDataSetByIDAttoANSCAsync(AllegatiGetDataSetByIDAttoANSCRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCAnteprimaAttoRequest è stato modificato da ProcedimentoInCorsoANSCAnteprimaAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCAnteprimaAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCAnteprimaAttoResponse> ProcedimentoInCorsoANSCAnteprimaAttoAsync(ProcedimentoInCorsoANSCAnteprimaAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCAnteprimaAttestazioneRequest è stato modificato da ProcedimentoInCorsoANSCAnteprimaAttestazione.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCAnteprimaA" +
            "ttestazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCAnteprimaAttestazioneResponse> ProcedimentoInCorsoANSCAnteprimaAttestazioneAsync(ProcedimentoInCorsoANSCAnteprimaAttestazioneRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCFirmaDichiarantiRequest è stato modificato da ProcedimentoInCorsoANSCFirmaDichiaranti.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCFirmaDic" +
            "hiaranti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCFirmaDichiarantiResponse> ProcedimentoInCorsoANSCFirmaDichiarantiAsync(ProcedimentoInCorsoANSCFirmaDichiarantiRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleRequest è stato modificato da ProcedimentoInCorsoANSCFirmaDichiarantiDigitale.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCFirmaDic" +
            "hiarantiDigitale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleResponse> ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleAsync(ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCFirmaUSCRequest è stato modificato da ProcedimentoInCorsoANSCFirmaUSC.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCFirmaUSC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCFirmaUSCResponse> ProcedimentoInCorsoANSCFirmaUSCAsync(ProcedimentoInCorsoANSCFirmaUSCRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoANSCFirmaAttestazioneRequest è stato modificato da ProcedimentoInCorsoANSCFirmaAttestazione.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoANSCFirmaAtt" +
            "estazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoANSCFirmaAttestazioneResponse> ProcedimentoInCorsoANSCFirmaAttestazioneAsync(ProcedimentoInCorsoANSCFirmaAttestazioneRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ANSCConfermaDataValiditaRequest è stato modificato da ANSCConfermaDataValidita.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ANSCConfermaDataValidita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ANSCConfermaDataValiditaResponse> ANSCConfermaDataValiditaAsync(ANSCConfermaDataValiditaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RicercaAttiANSCRequest è stato modificato da RicercaAttiANSC.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RicercaAttiANSC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RicercaAttiANSCResponse> RicercaAttiANSCAsync(RicercaAttiANSCRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio CertificazioneAttoRequest è stato modificato da CertificazioneAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/CertificazioneAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<CertificazioneAttoResponse> CertificazioneAttoAsync(CertificazioneAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnteprimaAttoANSCRequest è stato modificato da AnteprimaAttoANSC.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnteprimaAttoANSC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnteprimaAttoANSCResponse> AnteprimaAttoANSCAsync(AnteprimaAttoANSCRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoImpostaRiferimentoRequest è stato modificato da ProcedimentoInCorsoImpostaRiferimento.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoImpostaRife" +
            "rimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoImpostaRiferimentoResponse> ProcedimentoInCorsoImpostaRiferimentoAsync(ProcedimentoInCorsoImpostaRiferimentoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RipresaInCaricoRequest è stato modificato da RipresaInCarico.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RipresaInCarico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RipresaInCaricoResponse> RipresaInCaricoAsync(RipresaInCaricoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio CancellaAttoANSCRequest è stato modificato da CancellaAttoANSC.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/CancellaAttoANSC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<CancellaAttoANSCResponse> CancellaAttoANSCAsync(CancellaAttoANSCRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio SimpleUpdateRequest è stato modificato da SimpleUpdate.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/SimpleUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<SimpleUpdateResponse> SimpleUpdateAsync(SimpleUpdateRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio EUltimoAttoRequest è stato modificato da EUltimoAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/EUltimoAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<EUltimoAttoResponse> EUltimoAttoAsync(EUltimoAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ManutenzioneSituazioneAttiRequest è stato modificato da ManutenzioneSituazioneAtti.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ManutenzioneSituazioneAtti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ManutenzioneSituazioneAttiResponse> ManutenzioneSituazioneAttiAsync(ManutenzioneSituazioneAttiRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoGetDescrizioneAttoRequest è stato modificato da ProcedimentoGetDescrizioneAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoGetDescrizioneAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoGetDescrizioneAttoResponse> ProcedimentoGetDescrizioneAttoAsync(ProcedimentoGetDescrizioneAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoDeleteRequest è stato modificato da ProcedimentoDelete.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoDeleteResponse> ProcedimentoDeleteAsync(ProcedimentoDeleteRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetSimpleByTypoRequest è stato modificato da GetDataSetSimpleByTypo.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimpleByTypo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetSimpleByTypoResponse> GetDataSetSimpleByTypoAsync(GetDataSetSimpleByTypoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetSimpleRequest è stato modificato da GetDataSetSimple.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetSimpleResponse> GetDataSetSimpleAsync(GetDataSetSimpleRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetSimpleDescriptionRequest è stato modificato da GetDataSetSimpleDescription.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetSimpleDescriptionResponse> GetDataSetSimpleDescriptionAsync(GetDataSetSimpleDescriptionRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio InsertAnnotazioneRequest è stato modificato da InsertAnnotazione.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/InsertAnnotazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<InsertAnnotazioneResponse> InsertAnnotazioneAsync(InsertAnnotazioneRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio InsertDatiTrascrizioneRequest è stato modificato da InsertDatiTrascrizione.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/InsertDatiTrascrizione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<InsertDatiTrascrizioneResponse> InsertDatiTrascrizioneAsync(InsertDatiTrascrizioneRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio InsertAttoRequest è stato modificato da InsertAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/InsertAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<InsertAttoResponse> InsertAttoAsync(InsertAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetRequest è stato modificato da GetDataSet.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetResponse> GetDataSetAsync(GetDataSetRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RegistroGetDataSetRequest è stato modificato da RegistroGetDataSet.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RegistroGetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RegistroGetDataSetResponse> RegistroGetDataSetAsync(RegistroGetDataSetRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetMenuRequest è stato modificato da GetDataSetMenu.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetMenu", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetMenuResponse> GetDataSetMenuAsync(GetDataSetMenuRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetIDByChiaveRequest è stato modificato da GetIDByChiave.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetIDByChiave", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetIDByChiaveResponse> GetIDByChiaveAsync(GetIDByChiaveRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetPubblicazioniMatrimonioAttiveRequest è stato modificato da GetDataSetPubblicazioniMatrimonioAttive.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetPubblicazioniMatrimonio" +
            "Attive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetPubblicazioniMatrimonioAttiveResponse> GetDataSetPubblicazioniMatrimonioAttiveAsync(GetDataSetPubblicazioniMatrimonioAttiveRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneReadRequest è stato modificato da AnnotazioneRead.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneReadResponse> AnnotazioneReadAsync(AnnotazioneReadRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneInsertRequest è stato modificato da AnnotazioneInsert.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneInsertResponse> AnnotazioneInsertAsync(AnnotazioneInsertRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneUpdateRequest è stato modificato da AnnotazioneUpdate.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneUpdateResponse> AnnotazioneUpdateAsync(AnnotazioneUpdateRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneDeleteRequest è stato modificato da AnnotazioneDelete.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneDeleteResponse> AnnotazioneDeleteAsync(AnnotazioneDeleteRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneLayoutReadRequest è stato modificato da AnnotazioneLayoutRead.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneLayoutRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneLayoutReadResponse> AnnotazioneLayoutReadAsync(AnnotazioneLayoutReadRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneGetSchemaRequest è stato modificato da AnnotazioneGetSchema.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneGetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneGetSchemaResponse> AnnotazioneGetSchemaAsync(AnnotazioneGetSchemaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneGetDataSetByIDAttoRequest è stato modificato da AnnotazioneGetDataSetByIDAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneGetDataSetByIDAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneGetDataSetByIDAttoResponse> AnnotazioneGetDataSetByIDAttoAsync(AnnotazioneGetDataSetByIDAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio AnnotazioneGetDataSetByIDAttoANSCRequest è stato modificato da AnnotazioneGetDataSetByIDAttoANSC.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/AnnotazioneGetDataSetByIDAttoA" +
            "NSC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<AnnotazioneGetDataSetByIDAttoANSCResponse> AnnotazioneGetDataSetByIDAttoANSCAsync(AnnotazioneGetDataSetByIDAttoANSCRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetByCittadinoRuoloPrincipaleRequest è stato modificato da GetDataSetByCittadinoRuoloPrincipale.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetByCittadinoRuoloPrinc" +
            "ipale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetByCittadinoRuoloPrincipaleResponse> GetDataSetByCittadinoRuoloPrincipaleAsync(GetDataSetByCittadinoRuoloPrincipaleRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetByCittadinoRuoloSecondarioRequest è stato modificato da GetDataSetByCittadinoRuoloSecondario.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetByCittadinoRuoloSecon" +
            "dario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetByCittadinoRuoloSecondarioResponse> GetDataSetByCittadinoRuoloSecondarioAsync(GetDataSetByCittadinoRuoloSecondarioRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio GetDataSetSoggettiRequest è stato modificato da GetDataSetSoggetti.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/GetDataSetSoggetti", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<GetDataSetSoggettiResponse> GetDataSetSoggettiAsync(GetDataSetSoggettiRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoRiconoscimentoPaternitaRequest è stato modificato da ProcedimentoInCorsoRiconoscimentoPaternita.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoRiconoscimen" +
            "toPaternita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoRiconoscimentoPaternitaResponse> ProcedimentoInCorsoRiconoscimentoPaternitaAsync(ProcedimentoInCorsoRiconoscimentoPaternitaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ProcedimentoInCorsoRiconoscimentoMaternitaRequest è stato modificato da ProcedimentoInCorsoRiconoscimentoMaternita.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ProcedimentoInCorsoRiconoscimen" +
            "toMaternita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ProcedimentoInCorsoRiconoscimentoMaternitaResponse> ProcedimentoInCorsoRiconoscimentoMaternitaAsync(ProcedimentoInCorsoRiconoscimentoMaternitaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio LayoutGetDataSetRequest è stato modificato da LayoutGetDataSet.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/LayoutGetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<LayoutGetDataSetResponse> LayoutGetDataSetAsync(LayoutGetDataSetRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio SetStampatoRequest è stato modificato da SetStampato.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/SetStampato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<SetStampatoResponse> SetStampatoAsync(SetStampatoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio LayoutGetIDAttivoRequest è stato modificato da LayoutGetIDAttivo.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/LayoutGetIDAttivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<LayoutGetIDAttivoResponse> LayoutGetIDAttivoAsync(LayoutGetIDAttivoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ReadRequest è stato modificato da Read.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio SetStatusISTATELRequest è stato modificato da SetStatusISTATEL.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/SetStatusISTATEL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<SetStatusISTATELResponse> SetStatusISTATELAsync(SetStatusISTATELRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio SetStatusRequest è stato modificato da SetStatus.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/SetStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<SetStatusResponse> SetStatusAsync(SetStatusRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio CittadinoAttoReadRequest è stato modificato da CittadinoAttoRead.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/CittadinoAttoRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<CittadinoAttoReadResponse> CittadinoAttoReadAsync(CittadinoAttoReadRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio LayoutReadRequest è stato modificato da LayoutRead.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/LayoutRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<LayoutReadResponse> LayoutReadAsync(LayoutReadRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio LayoutReadXMLRequest è stato modificato da LayoutReadXML.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/LayoutReadXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<LayoutReadXMLResponse> LayoutReadXMLAsync(LayoutReadXMLRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificheGetDataSetByIDAttoRequest è stato modificato da RettificheGetDataSetByIDAtto.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificheGetDataSetByIDAtto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificheGetDataSetByIDAttoResponse> RettificheGetDataSetByIDAttoAsync(RettificheGetDataSetByIDAttoRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio RettificheGetDataSetByIDAnnotazioneRequest è stato modificato da RettificheGetDataSetByIDAnnotazione.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/RettificheGetDataSetByIDAnnota" +
            "zione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<RettificheGetDataSetByIDAnnotazioneResponse> RettificheGetDataSetByIDAnnotazioneAsync(RettificheGetDataSetByIDAnnotazioneRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ANSCGetNotificheRequest è stato modificato da ANSCGetNotifiche.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ANSCGetNotifiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ANSCGetNotificheResponse> ANSCGetNotificheAsync(ANSCGetNotificheRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ANSCGetNotificaRequest è stato modificato da ANSCGetNotifica.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ANSCGetNotifica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ANSCGetNotificaResponse> ANSCGetNotificaAsync(ANSCGetNotificaRequest request);
        
        // CODEGEN: Generazione del contratto da attività Wrapped incompatibile, il messaggio ANSCSetNotificaRequest è stato modificato da ANSCSetNotifica.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-services.example/webservice/progettoanagrafe/ANSCSetNotifica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.ModelTrascrizione))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.RettificaDato[]))]
        System.Threading.Tasks.Task<ANSCSetNotificaResponse> ANSCSetNotificaAsync(ANSCSetNotificaRequest request);
    }
}
