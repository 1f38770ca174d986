/*
 * Declares two SOAP request and reply pairs, one for VedovanzaNuovaIstruttoria and one for
 * Vedovanza. VedovanzaNuovaIstruttoriaRequest first carries a procedure block, start date, note,
 * communication date and subject. It then carries the citizen ID, spouse ID, Data,
 * DataPerfezionamento and a single Atto. VedovanzaRequest carries an Istruttoria block followed by
 * the same last five fields. In both, LogonInfo is a SOAP header, and the body members are written
 * in Order sequence inside a wrapper named by WrapperName. Each response class holds one
 * ResponseInfo. The request classes share field names but are separate types, so a change to one
 * does not reach the other.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// The wrapper element is named VedovanzaNuovaIstruttoria, and it must match the service
    /// contract for the body to be read.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VedovanzaNuovaIstruttoria", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class VedovanzaNuovaIstruttoriaRequest
    {
        /// <summary>
        /// Sent as a SOAP header outside the wrapper, so it has no Order.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// The procedure block at Order 0. It holds the same type as Istruttoria in
        /// VedovanzaRequest, but the element name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public System.DateTime DataInizio;
        
        /// <summary>
        /// Note and Soggetto are strings that may stay null, because no checks are made here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
        public string Note;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataComunicazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
        public string Soggetto;
        
        /// <summary>
        /// IDCittadino and IDCittadinoConiuge are ints, so an unset one is sent as 0 instead of
        /// being omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=5)]
        public int IDCittadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=6)]
        public int IDCittadinoConiuge;
        
        /// <summary>
        /// Each field name is also its element name on the wire, so Data cannot be renamed without
        /// changing the message. As a DateTime it is sent as DateTime.MinValue when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=7)]
        public System.DateTime Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=8)]
        public System.DateTime DataPerfezionamento;
        
        /// <summary>
        /// Despite its name, Atti holds a single Atto, not a collection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=9)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti;
        
        /// <summary>
        /// Leaves references null, ints 0 and dates at DateTime.MinValue, so the caller sets the
        /// fields before sending.
        /// </summary>
        public VedovanzaNuovaIstruttoriaRequest()
        {
        }
        
        /// <summary>
        /// Copies each argument to the same-named field in header-then-Order sequence. The this
        /// prefix is needed because the parameters shadow the fields.
        /// </summary>
        public VedovanzaNuovaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCittadino, int IDCittadinoConiuge, System.DateTime Data, System.DateTime DataPerfezionamento, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCittadino = IDCittadino;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.Data = Data;
            this.DataPerfezionamento = DataPerfezionamento;
            this.Atti = Atti;
        }
    }
    
    /// <summary>
    /// The reply is matched by its VedovanzaNuovaIstruttoriaResponse wrapper, which holds one
    /// member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VedovanzaNuovaIstruttoriaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class VedovanzaNuovaIstruttoriaResponse
    {
        /// <summary>
        /// The operation's outcome. Its element name comes from this field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo VedovanzaNuovaIstruttoriaResult;
        
        public VedovanzaNuovaIstruttoriaResponse()
        {
        }
        
        public VedovanzaNuovaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo VedovanzaNuovaIstruttoriaResult)
        {
            this.VedovanzaNuovaIstruttoriaResult = VedovanzaNuovaIstruttoriaResult;
        }
    }
    
    /// <summary>
    /// The class is VedovanzaRequest, but the body wrapper is named Vedovanza. WrapperName, not the
    /// class name, is what appears in the message.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Vedovanza", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class VedovanzaRequest
    {
        /// <summary>
        /// Also a SOAP header here, outside the body and without an Order.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Istruttoria is at Order 0, where the other request has Procedimento. The element names
        /// differ, so a body built for one operation does not fit the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;
        
        /// <summary>
        /// The same citizen fields as in VedovanzaNuovaIstruttoriaRequest, renumbered from Order 1
        /// instead of 5 because this body has no procedure fields before them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
        public int IDCittadinoConiuge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
        public System.DateTime Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
        public System.DateTime DataPerfezionamento;
        
        /// <summary>
        /// One Atto, sent last at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=5)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti;
        
        /// <summary>
        /// Starts with every field at its default: null, 0 or DateTime.MinValue.
        /// </summary>
        public VedovanzaRequest()
        {
        }
        
        /// <summary>
        /// Assigns seven arguments, LogonInfo then the body members in Order sequence, to their
        /// same-named fields.
        /// </summary>
        public VedovanzaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, int IDCittadino, int IDCittadinoConiuge, System.DateTime Data, System.DateTime DataPerfezionamento, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atti)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCittadino = IDCittadino;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.Data = Data;
            this.DataPerfezionamento = DataPerfezionamento;
            this.Atti = Atti;
        }
    }
    
    /// <summary>
    /// The reply wrapper is named VedovanzaResponse and holds one body member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VedovanzaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class VedovanzaResponse
    {
        /// <summary>
        /// The single ResponseInfo returned by the Vedovanza operation, read from the element named
        /// after this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo VedovanzaResult;
        
        public VedovanzaResponse()
        {
        }
        
        /// <summary>
        /// Stores the given result. The empty constructor leaves it null.
        /// </summary>
        public VedovanzaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo VedovanzaResult)
        {
            this.VedovanzaResult = VedovanzaResult;
        }
    }
}
#pragma warning restore 1591
