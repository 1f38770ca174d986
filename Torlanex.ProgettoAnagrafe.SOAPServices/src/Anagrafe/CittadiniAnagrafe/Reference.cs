/*
 * Defines the XML-serialized data types and the WCF message contracts used to call a citizen
 * registry SOAP service. KeyCittadini and OpzioniANPRNascita are plain property bags. Their
 * XmlElement Order values fix the element sequence that XmlSerializer writes and expects.
 * Operations are modelled as Request/Response pairs. In each request, the LogonInfo field travels
 * as a SOAP header, and the remaining fields form the ordered body inside a wrapper element named
 * after the operation. Each response holds one result member inside a wrapper with a Response
 * suffix. No type holds logic or shared state: constructors only copy arguments, so a caller fills
 * a request, sends it through the channel and reads the single result field back.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public partial class KeyCittadini {
        
        /// <summary>
        /// Backing fields for the seven properties below. Each one keeps its type's default (null
        /// for strings, 0 for numbers) until a setter or the deserializer assigns it, so a key read
        /// from XML that lacks an element still has that default.
        /// </summary>
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAttoAnagrafeCittadini tipoField;
        
        private int nrField;
        
        private string parteField;
        
        private string serieField;
        
        private string ufficioField;
        
        /// <summary>
        /// Anno is a 16-bit short, so it holds values from -32768 to 32767. A four-digit year fits,
        /// but a wider value has to be narrowed by the caller before it can be assigned.
        /// </summary>
        private short annoField;
        
        private int idAttoStatoCivileField;
        
        /// <summary>
        /// Order=0 makes Tipo the first child element. XmlSerializer writes the seven elements in
        /// Order sequence 0 through 6 and expects them in that sequence when reading. Once one
        /// member of a class carries Order, every serialized member of that class must carry it
        /// too, or creating the serializer throws InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAttoAnagrafeCittadini Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <summary>
        /// Nr is an int value type, so an absent Nr element leaves it at 0 rather than null. A key
        /// with Nr 0 cannot be told apart from one whose number was never sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                this.nrField = value;
            }
        }
        
        /// <summary>
        /// For string members, XmlSerializer leaves null when the element is absent and sets an
        /// empty string when the element is present but empty. Code reading Parte, Serie or Ufficio
        /// should treat both cases.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Parte {
            get {
                return this.parteField;
            }
            set {
                this.parteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Ufficio {
            get {
                return this.ufficioField;
            }
            set {
                this.ufficioField = value;
            }
        }
        
        /// <summary>
        /// Order=5 places Anno between Ufficio (4) and IdAttoStatoCivile (6). Renumbering any Order
        /// changes the element sequence on the wire for every member after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public short Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <summary>
        /// IdAttoStatoCivile has the highest Order in the class. A new element appended to
        /// KeyCittadini needs Order=7 or higher to keep the current sequence of the existing
        /// elements intact.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int IdAttoStatoCivile {
            get {
                return this.idAttoStatoCivileField;
            }
            set {
                this.idAttoStatoCivileField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public partial class OpzioniANPRNascita {
        
        /// <summary>
        /// Holds the only option in this class; it keeps its type's default until assigned.
        /// </summary>
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoGestioneCFAnagrafe tipoGestioneCFField;
        
        /// <summary>
        /// The single element of OpzioniANPRNascita, with Order=0. A member added later has to
        /// carry its own Order attribute, because XmlSerializer rejects a mix of ordered and
        /// unordered members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoGestioneCFAnagrafe TipoGestioneCF {
            get {
                return this.tipoGestioneCFField;
            }
            set {
                this.tipoGestioneCFField = value;
            }
        }
    }
}


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    using System.Data;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using System.ComponentModel;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using System;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetSimpleDescription", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetSimpleDescriptionRequest {
        
        /// <summary>
        /// Marked as a message header, so WCF writes LogonInfo into the SOAP Header section under
        /// the given namespace, not inside the GetDataSetSimpleDescription body wrapper. Every
        /// request class in this file carries LogonInfo the same way, so credentials never sit
        /// among the body parameters.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Codice is the only body member, at Order 0, inside the wrapper. Being an int, it is
        /// always sent; a request built with the parameterless constructor sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        /// <summary>
        /// Leaves LogonInfo null and Codice 0. Fields must then be assigned directly before the
        /// request is sent, because nothing here checks them.
        /// </summary>
        public GetDataSetSimpleDescriptionRequest() {
        }
        
        /// <summary>
        /// Copies both arguments as given with no validation. A null LogonInfo is accepted here and
        /// simply yields a request without a header value.
        /// </summary>
        public GetDataSetSimpleDescriptionRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice) {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetSimpleDescriptionResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetSimpleDescriptionResponse {
        
        /// <summary>
        /// The response body holds one string inside the GetDataSetSimpleDescriptionResponse
        /// wrapper. The field is named after the operation with a Result suffix, as in every
        /// response class here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public string GetDataSetSimpleDescriptionResult;
        
        public GetDataSetSimpleDescriptionResponse() {
        }
        
        public GetDataSetSimpleDescriptionResponse(string GetDataSetSimpleDescriptionResult) {
            this.GetDataSetSimpleDescriptionResult = GetDataSetSimpleDescriptionResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetSimpleInstestatariScheda", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetSimpleInstestatariSchedaRequest {
        
        /// <summary>
        /// The only member of this request is the header, so the body wrapper element
        /// GetDataSetSimpleInstestatariScheda is sent empty and the operation receives just the
        /// logon data.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        public GetDataSetSimpleInstestatariSchedaRequest() {
        }
        
        /// <summary>
        /// Takes only the header value, since this request has no body parameters.
        /// </summary>
        public GetDataSetSimpleInstestatariSchedaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo) {
            this.LogonInfo = LogonInfo;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetSimpleInstestatariSchedaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetSimpleInstestatariSchedaResponse {
        
        /// <summary>
        /// The result arrives as a System.Data.DataSet. A serialized DataSet carries its schema
        /// together with its rows, so the caller gets tables and columns without a typed contract
        /// and must look them up by name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetSimpleInstestatariSchedaResult;
        
        public GetDataSetSimpleInstestatariSchedaResponse() {
        }
        
        public GetDataSetSimpleInstestatariSchedaResponse(System.Data.DataSet GetDataSetSimpleInstestatariSchedaResult) {
            this.GetDataSetSimpleInstestatariSchedaResult = GetDataSetSimpleInstestatariSchedaResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelazioneParentela", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetRelazioneParentelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Identifies the citizen whose relation is asked for; sent at Order 0 inside the
        /// GetRelazioneParentela wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public GetRelazioneParentelaRequest() {
        }
        
        public GetRelazioneParentelaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino) {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelazioneParentelaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetRelazioneParentelaResponse {
        
        /// <summary>
        /// The relation comes back as a short, a 16-bit number in the range -32768 to 32767. The
        /// code here gives no meaning to particular values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public short GetRelazioneParentelaResult;
        
        public GetRelazioneParentelaResponse() {
        }
        
        public GetRelazioneParentelaResponse(short GetRelazioneParentelaResult) {
            this.GetRelazioneParentelaResult = GetRelazioneParentelaResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetSimpleInstestatariSchedaEx", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetSimpleInstestatariSchedaExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Filtro is sent first (Order 0) and DatiConosciuti second (Order 1). Swapping the Order
        /// numbers would swap the element sequence the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public short Filtro;
        
        /// <summary>
        /// A string body member. If it is left null, the element is sent without a value rather
        /// than as an empty string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public string DatiConosciuti;
        
        public GetDataSetSimpleInstestatariSchedaExRequest() {
        }
        
        /// <summary>
        /// Parameters follow the body Order (Filtro, then DatiConosciuti) after the header, so the
        /// call site reads in the same sequence as the message.
        /// </summary>
        public GetDataSetSimpleInstestatariSchedaExRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, short Filtro, string DatiConosciuti) {
            this.LogonInfo = LogonInfo;
            this.Filtro = Filtro;
            this.DatiConosciuti = DatiConosciuti;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetSimpleInstestatariSchedaExResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetSimpleInstestatariSchedaExResponse {
        
        /// <summary>
        /// Same DataSet result shape as GetDataSetSimpleInstestatariSchedaResponse, returned for
        /// the filtered form of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetSimpleInstestatariSchedaExResult;
        
        public GetDataSetSimpleInstestatariSchedaExResponse() {
        }
        
        public GetDataSetSimpleInstestatariSchedaExResponse(System.Data.DataSet GetDataSetSimpleInstestatariSchedaExResult) {
            this.GetDataSetSimpleInstestatariSchedaExResult = GetDataSetSimpleInstestatariSchedaExResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GeneraCodiceFiscale", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GeneraCodiceFiscaleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Cognome through Sesso are written in Order 0 to 4 inside the GeneraCodiceFiscale
        /// wrapper. The service reads them positionally by that sequence, so the Order values must
        /// stay aligned with its contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public string Cognome;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public string Nome;
        
        /// <summary>
        /// DataNascita is a DateTime value type, so it is always sent. A request built with the
        /// parameterless constructor carries DateTime.MinValue, not an empty value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
        public System.DateTime DataNascita;
        
        /// <summary>
        /// Catasto is a plain string sent at Order 3. This class applies no format or length check
        /// to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
        public string Catasto;
        
        /// <summary>
        /// Sesso is the last body member at Order 4; it keeps its type's default unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso;
        
        public GeneraCodiceFiscaleRequest() {
        }
        
        /// <summary>
        /// Assigns all six fields in body order after the header. Null strings pass through
        /// unchanged, because nothing here checks them.
        /// </summary>
        public GeneraCodiceFiscaleRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string Cognome, string Nome, System.DateTime DataNascita, string Catasto, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso) {
            this.LogonInfo = LogonInfo;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.DataNascita = DataNascita;
            this.Catasto = Catasto;
            this.Sesso = Sesso;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GeneraCodiceFiscaleResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GeneraCodiceFiscaleResponse {
        
        /// <summary>
        /// The generated result is returned as a single string; a null value is passed through to
        /// the caller unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public string GeneraCodiceFiscaleResult;
        
        public GeneraCodiceFiscaleResponse() {
        }
        
        public GeneraCodiceFiscaleResponse(string GeneraCodiceFiscaleResult) {
            this.GeneraCodiceFiscaleResult = GeneraCodiceFiscaleResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Read", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ReadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Codice selects the record to read and is the only body member of the Read wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        public ReadRequest() {
        }
        
        /// <summary>
        /// Copies the header and the code; a Codice of 0 is sent as is.
        /// </summary>
        public ReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice) {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ReadResponse {
        
        /// <summary>
        /// The global:: prefix makes name lookup start at the root namespace. A type with the same
        /// relative name inside this nested namespace therefore cannot be picked up in place of
        /// CittadinoAnagrafe.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe ReadResult;
        
        public ReadResponse() {
        }
        
        /// <summary>
        /// Stores the record unchanged; a null result is accepted.
        /// </summary>
        public ReadResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe ReadResult) {
            this.ReadResult = ReadResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedaInfo", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetSchedaInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Codice (Order 0) comes before Richiedente (Order 1) in the GetSchedaInfo body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        /// <summary>
        /// Richiedente is a free string sent after Codice; when left null, the element carries no
        /// value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public string Richiedente;
        
        public GetSchedaInfoRequest() {
        }
        
        public GetSchedaInfoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice, string Richiedente) {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
            this.Richiedente = Richiedente;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedaInfoResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetSchedaInfoResponse {
        
        /// <summary>
        /// DataType base64Binary makes the serializer write the byte array as base64 text and
        /// decode it back on reading. Every 3 bytes become 4 characters, so a 6-byte payload
        /// travels as 8 characters and a 4-byte payload as 8 characters including padding.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSchedaInfoResult;
        
        public GetSchedaInfoResponse() {
        }
        
        /// <summary>
        /// Keeps the caller's array reference as is, so later changes to that array are seen
        /// through this field.
        /// </summary>
        public GetSchedaInfoResponse(byte[] GetSchedaInfoResult) {
            this.GetSchedaInfoResult = GetSchedaInfoResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadRaccordoANPR", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ReadRaccordoANPRRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Both body members are ints sent in Order 0 then 1. The compiler cannot catch IDCittadino
        /// and IdSchedaSoggettoANPR being swapped at a call site; the wrong identifiers would
        /// simply go out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
        public int IdSchedaSoggettoANPR;
        
        public ReadRaccordoANPRRequest() {
        }
        
        /// <summary>
        /// Parameter order matches the body Order: IDCittadino first, then IdSchedaSoggettoANPR.
        /// Passing them the other way round still compiles.
        /// </summary>
        public ReadRaccordoANPRRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino, int IdSchedaSoggettoANPR) {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.IdSchedaSoggettoANPR = IdSchedaSoggettoANPR;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadRaccordoANPRResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ReadRaccordoANPRResponse {
        
        /// <summary>
        /// The result type lives in this same CittadiniAnagrafe namespace, unlike the other result
        /// types, which are referenced from the root with global::.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe.CittadinoRaccordoANPR ReadRaccordoANPRResult;
        
        public ReadRaccordoANPRResponse() {
        }
        
        public ReadRaccordoANPRResponse(Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe.CittadinoRaccordoANPR ReadRaccordoANPRResult) {
            this.ReadRaccordoANPRResult = ReadRaccordoANPRResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMovimentoMigratorio", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetMovimentoMigratorioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Codice is the single body member of GetMovimentoMigratorio at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        public GetMovimentoMigratorioRequest() {
        }
        
        public GetMovimentoMigratorioRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice) {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMovimentoMigratorioResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetMovimentoMigratorioResponse {
        
        /// <summary>
        /// Returned as a structured DatiMovimentoMigratorio object resolved from the root
        /// namespace, rather than as a DataSet.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiMovimentoMigratorio GetMovimentoMigratorioResult;
        
        public GetMovimentoMigratorioResponse() {
        }
        
        public GetMovimentoMigratorioResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiMovimentoMigratorio GetMovimentoMigratorioResult) {
            this.GetMovimentoMigratorioResult = GetMovimentoMigratorioResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVedovanza", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetVedovanzaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// GetVedovanza and GetVedovanzaDataSet take the same Codice body member. Only the response
        /// shape differs between the two operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        public GetVedovanzaRequest() {
        }
        
        public GetVedovanzaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice) {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVedovanzaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetVedovanzaResponse {
        
        /// <summary>
        /// The typed DatiVedovanza form of the result; GetVedovanzaDataSetResponse returns a
        /// DataSet for the same kind of request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiVedovanza GetVedovanzaResult;
        
        public GetVedovanzaResponse() {
        }
        
        public GetVedovanzaResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.DatiVedovanza GetVedovanzaResult) {
            this.GetVedovanzaResult = GetVedovanzaResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVedovanzaDataSet", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetVedovanzaDataSetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Same single-int body as GetVedovanzaRequest, but placed under the GetVedovanzaDataSet
        /// wrapper name, which selects the other operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Codice;
        
        public GetVedovanzaDataSetRequest() {
        }
        
        public GetVedovanzaDataSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice) {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVedovanzaDataSetResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetVedovanzaDataSetResponse {
        
        /// <summary>
        /// A DataSet is returned here, so the caller reads rows and columns by name instead of
        /// typed properties.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetVedovanzaDataSetResult;
        
        public GetVedovanzaDataSetResponse() {
        }
        
        public GetVedovanzaDataSetResponse(System.Data.DataSet GetVedovanzaDataSetResult) {
            this.GetVedovanzaDataSetResult = GetVedovanzaDataSetResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMovimentoMigratorioIscrizioneLast", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetMovimentoMigratorioIscrizioneLastRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// These Last requests are keyed by IDCittadino, not by Codice, so the citizen identifier
        /// is the one to pass here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public GetMovimentoMigratorioIscrizioneLastRequest() {
        }
        
        public GetMovimentoMigratorioIscrizioneLastRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino) {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMovimentoMigratorioIscrizioneLastResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetMovimentoMigratorioIscrizioneLastResponse {
        
        /// <summary>
        /// The result is a ResponseInfo from the shared service models namespace, the same
        /// namespace that supplies LogonInfo. It is not a type specific to this operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo GetMovimentoMigratorioIscrizioneLastResult;
        
        public GetMovimentoMigratorioIscrizioneLastResponse() {
        }
        
        public GetMovimentoMigratorioIscrizioneLastResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo GetMovimentoMigratorioIscrizioneLastResult) {
            this.GetMovimentoMigratorioIscrizioneLastResult = GetMovimentoMigratorioIscrizioneLastResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMovimentoMigratorioCancellazioneLast", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetMovimentoMigratorioCancellazioneLastRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// IDCittadino is the only body member, at Order 0 inside
        /// GetMovimentoMigratorioCancellazioneLast.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public GetMovimentoMigratorioCancellazioneLastRequest() {
        }
        
        public GetMovimentoMigratorioCancellazioneLastRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino) {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMovimentoMigratorioCancellazioneLastResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetMovimentoMigratorioCancellazioneLastResponse {
        
        /// <summary>
        /// Same ResponseInfo result type as the Iscrizione variant, so both calls can be handled by
        /// the same response-reading code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo GetMovimentoMigratorioCancellazioneLastResult;
        
        public GetMovimentoMigratorioCancellazioneLastResponse() {
        }
        
        public GetMovimentoMigratorioCancellazioneLastResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo GetMovimentoMigratorioCancellazioneLastResult) {
            this.GetMovimentoMigratorioCancellazioneLastResult = GetMovimentoMigratorioCancellazioneLastResult;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVedovanzaLast", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetVedovanzaLastRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// IDCittadino, sent at Order 0 inside the GetVedovanzaLast wrapper, is the only body
        /// parameter; it is always sent, as 0 when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public GetVedovanzaLastRequest() {
        }
        
        /// <summary>
        /// Copies the header and citizen identifier without checks, like every parameterized
        /// request constructor in this file.
        /// </summary>
        public GetVedovanzaLastRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino) {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}
