/*
 * Declares WCF service contracts whose methods each map to one SOAP action. The first interface
 * covers documents, images, reports, protocol records and printing states; most of its operations
 * exchange a single request object for a single response object. The second namespace holds a
 * contract that reads, inserts, updates and deletes records keyed by a string code, passing plain
 * parameters and getting back DataSets, strings or result objects. Neither interface holds state,
 * so calls need no set order: each Task finishes when its own reply is read. Both use
 * XmlSerializer rather than DataContractSerializer, so wire names come from the parameter, element
 * and type names.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService {
    using System.Data;
    
    
    /// <summary>
    /// Namespace sets the XML namespace of the contract, which qualifies the message elements and
    /// the contract in WSDL, so it must match the service side exactly or replies will not bind.
    /// ConfigurationName is the key a client endpoint in configuration uses to find this contract;
    /// renaming the interface does not change that key, but changing the attribute value does. The
    /// Action URIs on the operations build on this same base, and each Action is unique within this
    /// interface, which WCF needs in order to tell the operations apart.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="DocumentiSoap")]
    public interface DocumentiSoap {
        
        /// <summary>
        /// This probe takes no request wrapper and returns the bool straight out of the reply body.
        /// It declares no known types because nothing polymorphic travels in either direction.
        /// SupportFaults=true makes XmlSerializer also read SOAP fault details, so a fault from the
        /// service surfaces as an exception when the Task is awaited, not as a false result. A
        /// reply of * leaves the reply action unpinned, so a response is not rejected over its
        /// action header. The same Action string appears in the second contract; that works because
        /// each interface is bound to its own endpoint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        // CODEGEN: Generating message contract since the operation GetOptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetOptionsResponse> GetOptionsAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation ReadImage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ReadImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ReadImageResponse> ReadImageAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ReadImageRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDataSetGestione is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetGestione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneResponse> GetDataSetGestioneAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneRequest request);
        
        // CODEGEN: Generating message contract since the operation PEAProtocolloUscita is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/PEAProtocolloUscita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.PEAProtocolloUscitaResponse> PEAProtocolloUscitaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.PEAProtocolloUscitaRequest request);
        
        // CODEGEN: Generating message contract since the operation PubblicaAlboPretorio is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/PubblicaAlboPretorio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.PubblicaAlboPretorioResponse> PubblicaAlboPretorioAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.PubblicaAlboPretorioRequest request);
        
        // CODEGEN: Generating message contract since the operation PEAProtocolloUscitaSetAllegato is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/PEAProtocolloUscitaSetAllegato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.PEAProtocolloUscitaSetAllegatoResponse> PEAProtocolloUscitaSetAllegatoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.PEAProtocolloUscitaSetAllegatoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDataSetStampaDifferita is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetStampaDifferita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetStampaDifferitaResponse> GetDataSetStampaDifferitaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetStampaDifferitaRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDataSetGestioneByCittadino is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetGestioneByCittadino", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneByCittadinoResponse> GetDataSetGestioneByCittadinoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneByCittadinoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDataSetGestioneByID is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetGestioneByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneByIDResponse> GetDataSetGestioneByIDAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneByIDRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDataSetGestioneByIDRegistroCertificato is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetGestioneByIDRegistroC" +
            "ertificato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneByIDRegistroCertificatoResponse> GetDataSetGestioneByIDRegistroCertificatoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetGestioneByIDRegistroCertificatoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDataSet is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetResponse> GetDataSetAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetDataSetRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReportsByIDTipo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetReportsByIDTipo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetReportsByIDTipoResponse> GetReportsByIDTipoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetReportsByIDTipoRequest request);
        
        /// <summary>
        /// Unlike its message-contract neighbours, this operation takes three plain strings, so WCF
        /// wraps them in an element named after the operation and writes one child element per
        /// parameter, named exactly as declared. Renaming PraticaCertificazione, QueryRPT or
        /// QueryKRep therefore changes the wire format and the service would no longer match them.
        /// The Action string is split with + over two lines; the parts join into one compile-time
        /// constant, which attribute arguments require. The returned DataSet implements
        /// IXmlSerializable, so XmlSerializer reads its schema and rows from the reply without
        /// extra mapping.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetReportDSByPraticaCertifica" +
            "zione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetReportDSByPraticaCertificazioneAsync(string PraticaCertificazione, string QueryRPT, string QueryKRep);
        
        // CODEGEN: Generating message contract since the operation GetReportsByIDTipi is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetReportsByIDTipi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetReportsByIDTipiResponse> GetReportsByIDTipiAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.GetReportsByIDTipiRequest request);
        
        // CODEGEN: Generating message contract since the operation ImpostaAnnullamento is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ImpostaAnnullamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaAnnullamentoResponse> ImpostaAnnullamentoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaAnnullamentoRequest request);
        
        // CODEGEN: Generating message contract since the operation Rigenera is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Rigenera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.RigeneraResponse> RigeneraAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.RigeneraRequest request);
        
        // CODEGEN: Generating message contract since the operation ImpostaAnteprima is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ImpostaAnteprima", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaAnteprimaResponse> ImpostaAnteprimaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaAnteprimaRequest request);
        
        // CODEGEN: Generating message contract since the operation ImpostaFirmatoDigitalmente is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ImpostaFirmatoDigitalmente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaFirmatoDigitalmenteResponse> ImpostaFirmatoDigitalmenteAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaFirmatoDigitalmenteRequest request);
        
        // CODEGEN: Generating message contract since the operation ImpostaStampa is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ImpostaStampa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaStampaResponse> ImpostaStampaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaStampaRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteImage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/DeleteImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.DeleteImageResponse> DeleteImageAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.DeleteImageRequest request);
        
        // CODEGEN: Generating message contract since the operation InsertImage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/InsertImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.InsertImageResponse> InsertImageAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.InsertImageRequest request);
        
        // CODEGEN: Generating message contract since the operation InsertDocumentoLibero is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/InsertDocumentoLibero", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.InsertDocumentoLiberoResponse> InsertDocumentoLiberoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.InsertDocumentoLiberoRequest request);
        
        // CODEGEN: Generating message contract since the operation ImpostaProtocollato is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/ImpostaProtocollato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaProtocollatoResponse> ImpostaProtocollatoAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.ImpostaProtocollatoRequest request);
        
        // CODEGEN: Generating message contract since the operation MaggioliProtocolloUscita is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/MaggioliProtocolloUscita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<global::Torlanex.ProgettoAnagrafe.SOAPServices.Parameter>))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.MaggioliProtocolloUscitaResponse> MaggioliProtocolloUscitaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.MaggioliProtocolloUscitaRequest request);
        
        // CODEGEN: Generating message contract since the operation MaggioliProtocolloUscita3D is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/MaggioliProtocolloUscita3D", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Parameter[]))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.MaggioliProtocolloUscita3DResponse> MaggioliProtocolloUscita3DAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService.MaggioliProtocolloUscita3DRequest request);
    }
}


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Elettorale {
    using System.Data;
    
    
    /// <summary>
    /// Every operation here passes plain typed parameters and no message contracts, so each call is
    /// document-wrapped: parameters become child elements in declaration order under an
    /// operation-named wrapper, and the return value comes back as the sole result element.
    /// ConfigurationName carries a prefix, so a configured endpoint must name the contract with
    /// that whole prefixed string. The namespace and several Action strings match those of the
    /// first interface, so each contract must be reached through its own endpoint address. Codice
    /// is the string that Read, Delete, Update, Insert and the description lookup all pass to the
    /// service.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.MotiviCancellazioneSoap")]
    public interface MotiviCancellazioneSoap {
        
        /// <summary>
        /// Among the operations in this interface, this is the only one without a known-type
        /// attribute, because only strings travel. It sends one Codice element and returns the text
        /// of the result element as a string. If the service sends an empty result element, the
        /// string is empty; what the service returns for an unknown code is decided on the service
        /// side.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimpleDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetDataSetSimpleDescriptionAsync(string Codice);
        
        /// <summary>
        /// Takes no parameters and returns a DataSet read through its IXmlSerializable support.
        /// Schema information travels in the reply, so a caller can inspect tables and columns
        /// before it has fetched any rows. The IData known type is declared here as on the other
        /// DataSet operations, so the serializer setup for this contract includes it for every one
        /// of those calls alike.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetSchemaAsync();
        
        /// <summary>
        /// Shares both its Action and its shape with the probe on the first contract: no parameters
        /// and a bool result. It differs only in also naming IData as a known type. Awaiting the
        /// Task either yields the flag or throws when the channel or the service fails; a transport
        /// failure does not turn into a false result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        /// <summary>
        /// Same Action as the first contract's GetDataSet, but here the call carries no request
        /// object and returns a DataSet directly, so the two messages have different bodies.
        /// Calling the wrong endpoint with either contract would give a mismatched or failed reply.
        /// No filter is sent, so any narrowing of the returned rows happens on the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync();
        
        /// <summary>
        /// Utilizzo is serialized by XmlSerializer under the element name Utilizzo. Its wire form
        /// is set by the SchemaUtilizzo type from the shared models, so a change to that type
        /// changes what this call sends. The result is a DataSet, as with GetDataSet, but the
        /// request carries this one value so the service can pick which shape of data to return.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/GetDataSetSimple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetSimpleAsync(Torlanex.ProgettoAnagrafe.Common.Models.Base.SchemaUtilizzo Utilizzo);
        
        /// <summary>
        /// Sends eight elements in the order declared: three strings around five bools, ending with
        /// two more strings. The bools are written as xs:boolean values, so false is sent
        /// explicitly rather than left out. Update declares the same list in the same order;
        /// changing one without the other breaks the symmetry the service may rely on. The
        /// SQLResult return type comes from the shared models, so how success or failure is
        /// reported is set by that type's serialized members, not by an exception, unless the
        /// service raises a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> InsertAsync(string Codice, string Descrizione, bool Semestrale, bool DinamicaI, bool DinamicaII, bool Art40, string AlboMotivoCancellazione, string IdANPR);
        
        /// <summary>
        /// Sends only Codice and returns the same SQLResult type as Insert and Update, so callers
        /// can handle all three write operations the same way. A missing or null code is still sent
        /// as an element, or left out, depending on XmlSerializer's null handling for strings; the
        /// service decides what such a request does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> DeleteAsync(string Codice);
        
        /// <summary>
        /// The return type is written with global:: so that the name resolves from the root
        /// namespace. This matters because the enclosing namespace is also under the SOAPServices
        /// namespace, and a nested namespace with a clashing name could otherwise capture the
        /// lookup. The reply body is turned into a MotivoCancellazione by XmlSerializer, so the
        /// element names in the reply must match that type's public members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<global::Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale.MotivoCancellazione> ReadAsync(string Codice);
        
        /// <summary>
        /// Sends the same eight elements in the same order as Insert and returns an SQLResult.
        /// Codice is the same key that Read and Delete take. Every field is sent on each call, so a
        /// caller that wants to change one value should first read the record and send back its
        /// other values unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.selmelio.eu/webservice/progettoanagrafe/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult> UpdateAsync(string Codice, string Descrizione, bool Semestrale, bool DinamicaI, bool DinamicaII, bool Art40, string AlboMotivoCancellazione, string IdANPR);
    }
}
