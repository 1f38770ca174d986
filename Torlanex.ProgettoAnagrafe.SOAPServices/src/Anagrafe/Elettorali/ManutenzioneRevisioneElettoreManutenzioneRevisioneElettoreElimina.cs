/*
 * Declares WCF message contracts for SOAP operations that read data sets and maintain a revision,
 * through request and response classes. Every request class carries a LogonInfo value in the SOAP
 * header and puts its operation arguments in the body, in the order given by each member's Order
 * value. Every response class carries one result in its body. Those named GetDataSet… return a
 * System.Data.DataSet, and the others return a ResponseInfo. Each class only holds data: a
 * parameterless constructor leaves every field at its default, and a second constructor fills all
 * fields in one call.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali
{
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    
    
    /// <summary>
    /// With IsWrapped=true the body members are written inside one element named by WrapperName in
    /// WrapperNamespace, so the wrapper name has to match the operation name the other side
    /// expects. Renaming it, or changing the namespace string used throughout this file, moves the
    /// element to a name the counterpart no longer recognises.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetByCittadino", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetByCittadinoRequest
    {   
        /// <summary>
        /// MessageHeaderAttribute places the credentials in the SOAP header, outside the wrapper
        /// element, so they travel separately from the body arguments. Every request class in this
        /// file declares the same header field.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// This is the only body member, so Order=0 makes it the first and only child of the
        /// wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;

        /// <summary>
        /// Every field stays at its default here: LogonInfo is null and IDCittadino is 0 until
        /// assigned. Callers using this constructor must set both fields themselves.
        /// </summary>
        public GetDataSetByCittadinoRequest()
        {
        }
        
        /// <summary>
        /// Copies both arguments into the fields unchanged, with no validation. A zero or negative
        /// IDCittadino is sent exactly as given.
        /// </summary>
        public GetDataSetByCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
    
    /// <summary>
    /// Response wrappers follow the pattern operation name plus "Response", and the result member
    /// follows operation name plus "Result". For example, GetDataSetByCittadino gives
    /// GetDataSetByCittadinoResponse and GetDataSetByCittadinoResult. Keep that pairing when adding
    /// operations so wrapped messages line up.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetByCittadinoResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetByCittadinoResponse
    {
        
        /// <summary>
        /// The DataSet type does not fix the tables or columns it holds, so consumers must check
        /// for the tables they expect rather than rely on this contract. The field can also be left
        /// null by the parameterless constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetByCittadinoResult;
        
        public GetDataSetByCittadinoResponse()
        {
        }
        
        public GetDataSetByCittadinoResponse(System.Data.DataSet GetDataSetByCittadinoResult)
        {
            this.GetDataSetByCittadinoResult = GetDataSetByCittadinoResult;
        }
    }
    
    /// <summary>
    /// Carries three body arguments besides the header credentials. Their Order values 0, 1 and 2
    /// fix the sequence Compartimento, Lista, IncludiInformazioniEstese inside the wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetCompartimenti", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetCompartimentiRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Compartimento and Lista are enum-like model types from the Base namespace. Changing
        /// their declared types changes how the values are written, and both sides of the exchange
        /// must agree on that.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCompartimento Compartimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista Lista;
        
        /// <summary>
        /// As a bool value type it is always present in the body. When it is not assigned it goes
        /// out as false, so a caller cannot tell "not requested" apart from "explicitly false".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public bool IncludiInformazioniEstese;
        
        public GetDataSetCompartimentiRequest()
        {
        }
        
        /// <summary>
        /// The parameters follow the body Order sequence, with LogonInfo placed first. Each one is
        /// stored as received.
        /// </summary>
        public GetDataSetCompartimentiRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, 
                Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCompartimento Compartimento, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista Lista, 
                bool IncludiInformazioniEstese)
        {
            this.LogonInfo = LogonInfo;
            this.Compartimento = Compartimento;
            this.Lista = Lista;
            this.IncludiInformazioniEstese = IncludiInformazioniEstese;
        }
    }
    
    /// <summary>
    /// Returns the data set for GetDataSetCompartimenti under the Result naming pattern used by
    /// every response in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetCompartimentiResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetCompartimentiResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetCompartimentiResult;
        
        public GetDataSetCompartimentiResponse()
        {
        }
        
        public GetDataSetCompartimentiResponse(System.Data.DataSet GetDataSetCompartimentiResult)
        {
            this.GetDataSetCompartimentiResult = GetDataSetCompartimentiResult;
        }
    }
    
    /// <summary>
    /// Has no body members, so the wrapper element travels empty and the only input is the
    /// LogonInfo header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSet", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        public GetDataSetRequest()
        {
        }
        
        /// <summary>
        /// The only state to fill is the header credentials. Passing null leaves the request
        /// without them.
        /// </summary>
        public GetDataSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    
    /// <summary>
    /// Pairs with GetDataSetRequest, returning a single DataSet as the first and only body element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetResult;
        
        public GetDataSetResponse()
        {
        }
        
        public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }
    
    /// <summary>
    /// Has the most body members of any request in this file, seven in total from Order 0 to Order
    /// 6. Any new member needs an Order value that does not collide with these, so the element
    /// sequence stays the same for existing callers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetManutenzione", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetManutenzioneRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        /// <summary>
        /// A reference-type model object. The constructor stores the caller's instance without
        /// copying it, so changing that object before the message is sent changes what is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public CittadinoAnagrafe DatiConosciuti;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFiltroData FiltroData;
        
        /// <summary>
        /// System.DateTime is a value type, so this member is always written. If only the
        /// parameterless constructor is used it carries DateTime.MinValue instead of an absent
        /// value, and nothing in this class relates it to FiltroData.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataNascita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.RevisioneDettaglioStato Stato;
        
        /// <summary>
        /// Includi18Enni and Includi25Enni are independent flags. Each defaults to false, and both
        /// can be true at once because nothing here checks them against each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=5)]
        public bool Includi18Enni;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=6)]
        public bool Includi25Enni;
        
        public GetDataSetManutenzioneRequest()
        {
        }
        
        /// <summary>
        /// The parameter order is LogonInfo followed by the body members in their Order sequence.
        /// Positional callers must therefore keep the two bool flags in the order Includi18Enni,
        /// Includi25Enni.
        /// </summary>
        public GetDataSetManutenzioneRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, CittadinoAnagrafe DatiConosciuti, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFiltroData FiltroData, System.DateTime DataNascita, 
                        Torlanex.ProgettoAnagrafe.Common.Models.Base.RevisioneDettaglioStato Stato, bool Includi18Enni, bool Includi25Enni)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.DatiConosciuti = DatiConosciuti;
            this.FiltroData = FiltroData;
            this.DataNascita = DataNascita;
            this.Stato = Stato;
            this.Includi18Enni = Includi18Enni;
            this.Includi25Enni = Includi25Enni;
        }
    }
    
    /// <summary>
    /// Returns a DataSet like the other GetDataSet… responses, wrapped under the name
    /// GetDataSetManutenzioneResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetManutenzioneResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetManutenzioneResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetManutenzioneResult;
        
        public GetDataSetManutenzioneResponse()
        {
        }
        
        public GetDataSetManutenzioneResponse(System.Data.DataSet GetDataSetManutenzioneResult)
        {
            this.GetDataSetManutenzioneResult = GetDataSetManutenzioneResult;
        }
    }
    
    /// <summary>
    /// Unlike the single-citizen requests below, this one takes an array of citizen identifiers
    /// together with one revision identifier and one Fase value, so all listed citizens share the
    /// same revision and phase.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreElimina", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreEliminaRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        /// <summary>
        /// The array may be null or empty, and the contract accepts either. Duplicate identifiers
        /// are not filtered here, so handling them falls to the receiving side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public int[] IDCittadini;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase;
        
        public ManutenzioneRevisioneElettoreEliminaRequest()
        {
        }
        
        /// <summary>
        /// The IDCittadini array reference is stored as is. Elements the caller changes afterwards
        /// are reflected in the request until it is serialized.
        /// </summary>
        public ManutenzioneRevisioneElettoreEliminaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini, 
            Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadini = IDCittadini;
            this.Fase = Fase;
        }
    }
    
    /// <summary>
    /// Returns a ResponseInfo rather than a DataSet. This response and the other maintenance
    /// responses that follow share that result type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreEliminaResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreEliminaResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneElettoreEliminaResult;
        
        public ManutenzioneRevisioneElettoreEliminaResponse()
        {
        }
        
        public ManutenzioneRevisioneElettoreEliminaResponse(ResponseInfo ManutenzioneRevisioneElettoreEliminaResult)
        {
            this.ManutenzioneRevisioneElettoreEliminaResult = ManutenzioneRevisioneElettoreEliminaResult;
        }
    }
    
    /// <summary>
    /// Carries eight body members, from Order 0 to Order 7, describing one citizen within one
    /// revision, plus options for the phase and the ANPRStatoInvio value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreInserisci", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreInserisciRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// Atti comes from the StatoCivile models namespace, not from the Base models used by the
        /// other typed members. It is a reference type, so it can be left null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti;
        
        /// <summary>
        /// Held as a string, not an int, so any text, null or an empty value passes through this
        /// contract unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public string IDMotivoIscrizione;
        
        /// <summary>
        /// Declared as an int. It defaults to 0 when not assigned, and the value goes out as
        /// written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=4)]
        public int ComuneNascita;
        
        /// <summary>
        /// A bool defaulting to false. Callers must set it to true explicitly for it to have any
        /// effect on the receiving side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=5)]
        public bool EstendiModificheAnagrafe;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=6)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=7)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoANPRStatoInvio ANPRStatoInvio;
        
        public ManutenzioneRevisioneElettoreInserisciRequest()
        {
        }
        
        /// <summary>
        /// Assigns all nine fields in declaration order. None of the values is checked or
        /// transformed before being stored.
        /// </summary>
        public ManutenzioneRevisioneElettoreInserisciRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int IDCittadino, 
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti, string IDMotivoIscrizione, int ComuneNascita, bool EstendiModificheAnagrafe, 
                    Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoANPRStatoInvio ANPRStatoInvio)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
            this.Atti = Atti;
            this.IDMotivoIscrizione = IDMotivoIscrizione;
            this.ComuneNascita = ComuneNascita;
            this.EstendiModificheAnagrafe = EstendiModificheAnagrafe;
            this.Fase = Fase;
            this.ANPRStatoInvio = ANPRStatoInvio;
        }
    }
    
    /// <summary>
    /// Wraps the ResponseInfo outcome of ManutenzioneRevisioneElettoreInserisci, following the
    /// shared Response/Result naming pattern.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreInserisciResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreInserisciResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneElettoreInserisciResult;
        
        public ManutenzioneRevisioneElettoreInserisciResponse()
        {
        }
        
        public ManutenzioneRevisioneElettoreInserisciResponse(ResponseInfo ManutenzioneRevisioneElettoreInserisciResult)
        {
            this.ManutenzioneRevisioneElettoreInserisciResult = ManutenzioneRevisioneElettoreInserisciResult;
        }
    }
    
    /// <summary>
    /// Needs only the header credentials and one revision identifier. Its single body member
    /// therefore sits at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneSincronizzaVariazioniCircoscrizione", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        public ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneRequest()
        {
        }
        
        /// <summary>
        /// Stores both arguments directly. An IDRevisione of 0 is sent as 0, because an int cannot
        /// be absent.
        /// </summary>
        public ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }
    }
    
    /// <summary>
    /// Carries the ResponseInfo result of the synchronisation call as its only body element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResult;
        
        public ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResponse()
        {
        }
        
        public ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResponse(ResponseInfo ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResult)
        {
            this.ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResult = ManutenzioneRevisioneSincronizzaVariazioniCircoscrizioneResult;
        }
    }
    
    /// <summary>
    /// Targets one citizen in one revision and adds a cancellation reason and a phase. Its Order
    /// values 0 to 3 fix the element sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreInserisciCancellazione", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreInserisciCancellazioneRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// A free-form string identifier. A null or empty value is passed through unchanged,
        /// because nothing in this class checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public string IDMotivoCancellazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase;
        
        public ManutenzioneRevisioneElettoreInserisciCancellazioneRequest()
        {
        }
        
        public ManutenzioneRevisioneElettoreInserisciCancellazioneRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int IDCittadino, string IDMotivoCancellazione, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
            this.IDMotivoCancellazione = IDMotivoCancellazione;
            this.Fase = Fase;
        }
    }
    
    /// <summary>
    /// Returns the ResponseInfo outcome for ManutenzioneRevisioneElettoreInserisciCancellazione.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreInserisciCancellazioneResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreInserisciCancellazioneResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneElettoreInserisciCancellazioneResult;
        
        public ManutenzioneRevisioneElettoreInserisciCancellazioneResponse()
        {
        }
        
        public ManutenzioneRevisioneElettoreInserisciCancellazioneResponse(ResponseInfo ManutenzioneRevisioneElettoreInserisciCancellazioneResult)
        {
            this.ManutenzioneRevisioneElettoreInserisciCancellazioneResult = ManutenzioneRevisioneElettoreInserisciCancellazioneResult;
        }
    }
    
    /// <summary>
    /// Differs from the plain cancellation request by carrying NuovaSezione, an int, in place of a
    /// string reason, while keeping IDRevisione, IDCittadino and Fase.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizione", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneRequest
    {        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// An int that defaults to 0 when not assigned, so callers must always set it. The contract
        /// has no way to express "no section".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public int NuovaSezione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase;
        
        public ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneRequest()
        {
        }
        
        /// <summary>
        /// The arguments are stored in declaration order. NuovaSezione is passed positionally
        /// between IDCittadino and Fase, so take care not to swap the two int identifiers.
        /// </summary>
        public ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int IDCittadino, int NuovaSezione, 
                    Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoFase Fase)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
            this.NuovaSezione = NuovaSezione;
            this.Fase = Fase;
        }
    }
    
    /// <summary>
    /// Returns the ResponseInfo for the cancellation-and-registration operation under the matching
    /// Response/Result names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResult;

        public ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResponse()
        {
        }

        public ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResponse(ResponseInfo ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResult)
        {
            this.ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResult = ManutenzioneRevisioneElettoreInserisciCancellazioneIscrizioneResult;
        }
    }
    
    /// <summary>
    /// Like the synchronisation request, its body holds only the revision identifier.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneMotivoIscrizione", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneMotivoIscrizioneRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        public ManutenzioneRevisioneMotivoIscrizioneRequest()
        {
        }
        
        /// <summary>
        /// Sets the header credentials and the revision identifier. No other state exists on this
        /// request.
        /// </summary>
        public ManutenzioneRevisioneMotivoIscrizioneRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }
    }
    
    /// <summary>
    /// Carries the ResponseInfo outcome of ManutenzioneRevisioneMotivoIscrizione as its single body
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneMotivoIscrizioneResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneMotivoIscrizioneResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneMotivoIscrizioneResult;
        
        public ManutenzioneRevisioneMotivoIscrizioneResponse()
        {
        }
        
        public ManutenzioneRevisioneMotivoIscrizioneResponse(ResponseInfo ManutenzioneRevisioneMotivoIscrizioneResult)
        {
            this.ManutenzioneRevisioneMotivoIscrizioneResult = ManutenzioneRevisioneMotivoIscrizioneResult;
        }
    }
    
    /// <summary>
    /// Sets a text reason for one citizen within one revision. The Tipo member selects the kind of
    /// detail the reason applies to.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneSetMotivo", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneSetMotivoRequest
    {        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// A string that may be null or empty. It is written exactly as assigned, with no trimming
        /// or length check here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public string Motivo;
        
        /// <summary>
        /// TipoDettaglio is a Base model type. Its value is sent as the fourth body element, after
        /// Motivo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDettaglio Tipo;
        
        public ManutenzioneRevisioneSetMotivoRequest()
        {
        }
        
        /// <summary>
        /// Copies all five arguments into the fields unchanged. The parameter order mirrors the
        /// body Order sequence after LogonInfo.
        /// </summary>
        public ManutenzioneRevisioneSetMotivoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione, int IDCittadino, string Motivo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDettaglio Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDCittadino = IDCittadino;
            this.Motivo = Motivo;
            this.Tipo = Tipo;
        }
    }
    
    /// <summary>
    /// Returns the ResponseInfo result of ManutenzioneRevisioneSetMotivo, following the same
    /// wrapper naming as the other responses.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneSetMotivoResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneSetMotivoResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ManutenzioneRevisioneSetMotivoResult;
        
        public ManutenzioneRevisioneSetMotivoResponse()
        {
        }
        
        public ManutenzioneRevisioneSetMotivoResponse(ResponseInfo ManutenzioneRevisioneSetMotivoResult)
        {
            this.ManutenzioneRevisioneSetMotivoResult = ManutenzioneRevisioneSetMotivoResult;
        }
    }
    
    /// <summary>
    /// Sends only the credentials header and one revision identifier inside the
    /// ManutenzioneRevisioneEsisteDettaglio wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ManutenzioneRevisioneEsisteDettaglio", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneRevisioneEsisteDettaglioRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDRevisione;
        
        public ManutenzioneRevisioneEsisteDettaglioRequest()
        {
        }
        
        /// <summary>
        /// Fills both fields at once. The parameterless constructor would leave LogonInfo null and
        /// IDRevisione 0.
        /// </summary>
        public ManutenzioneRevisioneEsisteDettaglioRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }
    }
}
