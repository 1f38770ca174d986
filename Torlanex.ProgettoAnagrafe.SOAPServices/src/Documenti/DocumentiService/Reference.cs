/*
 * Defines the SOAP message contracts exchanged over WCF with the documents service. Request
 * classes carry operation arguments and response classes carry one result member. Every request
 * puts the caller's LogonInfo in a SOAP header and its arguments in a body wrapped in an element
 * named after the operation. Every response wraps its single Order 0 member in an element named
 * after the operation plus Response. The members shown hold no logic beyond copying constructor
 * arguments into fields. A caller builds a request through its full constructor, the channel
 * writes body fields in ascending Order, and a reply is rebuilt through the parameterless
 * constructor plus field assignment.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Documenti.DocumentiService {
    
    
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ReadImageResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ReadImageResponse {
        
        /// <summary>
        /// Sole body member, at Order 0 inside the ReadImageResponse wrapper. The element name
        /// comes from the field name, so renaming the field renames what is expected on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.Documento ReadImageResult;
        
        /// <summary>
        /// Parameterless constructor lets the serializer create an instance first and assign
        /// ReadImageResult afterwards; until then the field holds its default.
        /// </summary>
        public ReadImageResponse() {
        }
        
        /// <summary>
        /// Stores the argument as the result with no check, so a null argument is kept as null.
        /// </summary>
        public ReadImageResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.Documento ReadImageResult) {
            this.ReadImageResult = ReadImageResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestione", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneRequest {
        
        /// <summary>
        /// Travels as a SOAP header rather than inside the GetDataSetGestione wrapper, so it is
        /// read separately from the body members below; all request classes here declare LogonInfo
        /// the same way.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Body elements are written in ascending Order: Tipo (0), Stampa (1), Modulo (2), Scartati
        /// (3); changing an Order value reorders the elements on the wire and must still match what
        /// the service reads.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo;
        
        /// <summary>
        /// Stampa and Scartati share the TriState type, whose values pass through unchanged in
        /// either field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Stampa;
        
        /// <summary>
        /// Modulo sits between the two TriState members at Order 2, so positional mistakes between
        /// them are easy to make.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Scartati;
        
        /// <summary>
        /// Used by the serializer; value-typed fields keep their defaults until assigned.
        /// </summary>
        public GetDataSetGestioneRequest() {
        }
        
        /// <summary>
        /// Parameters follow header first, then body Order: LogonInfo, Tipo, Stampa, Modulo,
        /// Scartati. Swapping the Stampa and Scartati arguments still compiles because both are
        /// TriState, but it sends each value in the other element.
        /// </summary>
        public GetDataSetGestioneRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Stampa, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Scartati) {
            // Each argument is copied into the field of the same name; nothing is validated or
            // defaulted here.
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.Stampa = Stampa;
            this.Modulo = Modulo;
            this.Scartati = Scartati;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneResponse {
        
        /// <summary>
        /// The whole DataSet is carried in the response body, so the reply grows with the number of
        /// tables and rows returned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetGestioneResult;
        
        public GetDataSetGestioneResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference, so later changes to that DataSet are visible through
        /// this field.
        /// </summary>
        public GetDataSetGestioneResponse(System.Data.DataSet GetDataSetGestioneResult) {
            this.GetDataSetGestioneResult = GetDataSetGestioneResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="PEAProtocolloUscita", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class PEAProtocolloUscitaRequest {
        
        /// <summary>
        /// Header copy of the caller's LogonInfo, sent outside the PEAProtocolloUscita body
        /// wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Destinatario1/Indirizzo1 (Order 0 and 1) and Destinatario2/Indirizzo2 (Order 2 and 3)
        /// form two pairs, followed by Oggetto, UO and Funzionario at Order 4 to 6.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public string Destinatario1;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public string Indirizzo1;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public string Destinatario2;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public string Indirizzo2;
        
        /// <summary>
        /// Oggetto is the same element name used in PubblicaAlboPretorioRequest, but each sits
        /// under its own wrapper, so they never collide.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=4)]
        public string Oggetto;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=5)]
        public string UO;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=6)]
        public string Funzionario;
        
        public PEAProtocolloUscitaRequest() {
        }
        
        /// <summary>
        /// Takes seven strings in a row after LogonInfo, so only position decides which element
        /// each lands in. For example, passing an address third instead of second sends it as
        /// Destinatario2 without any compile error.
        /// </summary>
        public PEAProtocolloUscitaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string Destinatario1, string Indirizzo1, string Destinatario2, string Indirizzo2, string Oggetto, string UO, string Funzionario) {
            // Plain field copies in declaration order; a null string is stored as null.
            this.LogonInfo = LogonInfo;
            this.Destinatario1 = Destinatario1;
            this.Indirizzo1 = Indirizzo1;
            this.Destinatario2 = Destinatario2;
            this.Indirizzo2 = Indirizzo2;
            this.Oggetto = Oggetto;
            this.UO = UO;
            this.Funzionario = Funzionario;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="PEAProtocolloUscitaResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class PEAProtocolloUscitaResponse {
        
        /// <summary>
        /// Result of type StatusProtocollo; the attachment operation below returns
        /// StatusCheckProtocollo instead, so the two replies are not interchangeable.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.StatusProtocollo PEAProtocolloUscitaResult;
        
        public PEAProtocolloUscitaResponse() {
        }
        
        /// <summary>
        /// Stores the given status as the result without inspection.
        /// </summary>
        public PEAProtocolloUscitaResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.StatusProtocollo PEAProtocolloUscitaResult) {
            this.PEAProtocolloUscitaResult = PEAProtocolloUscitaResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="PubblicaAlboPretorio", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class PubblicaAlboPretorioRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the PubblicaAlboPretorio operation.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Chiave leads the body at Order 0, ahead of the three strings and the attachment.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.ChiaveAlbo Chiave;
        
        /// <summary>
        /// Oggetto, Descrizione and Mittente are consecutive strings at Order 1 to 3, so their
        /// argument order must be kept exactly.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public string Oggetto;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public string Descrizione;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public string Mittente;
        
        /// <summary>
        /// Marked base64Binary, so when the XmlSerializer formats this message the bytes are
        /// written as Base64 text inside the Allegato element. Every 3 bytes become 4 characters,
        /// so a 3,000-byte attachment takes 4,000 characters on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=4)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Allegato;
        
        public PubblicaAlboPretorioRequest() {
        }
        
        /// <summary>
        /// Parameter order mirrors the body Order: Chiave, Oggetto, Descrizione, Mittente, then
        /// Allegato.
        /// </summary>
        public PubblicaAlboPretorioRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, global::Torlanex.ProgettoAnagrafe.SOAPServices.ChiaveAlbo Chiave, string Oggetto, string Descrizione, string Mittente, byte[] Allegato) {
            this.LogonInfo = LogonInfo;
            this.Chiave = Chiave;
            this.Oggetto = Oggetto;
            this.Descrizione = Descrizione;
            this.Mittente = Mittente;
            // Stores the array reference, not a copy, so any change the caller makes to the array
            // before sending changes the bytes that are sent.
            this.Allegato = Allegato;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="PubblicaAlboPretorioResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class PubblicaAlboPretorioResponse {
        
        /// <summary>
        /// ResponseInfo is the result type shared with ImpostaAnnullamentoResponse.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PubblicaAlboPretorioResult;
        
        public PubblicaAlboPretorioResponse() {
        }
        
        /// <summary>
        /// Keeps the supplied ResponseInfo as the result.
        /// </summary>
        public PubblicaAlboPretorioResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo PubblicaAlboPretorioResult) {
            this.PubblicaAlboPretorioResult = PubblicaAlboPretorioResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="PEAProtocolloUscitaSetAllegato", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class PEAProtocolloUscitaSetAllegatoRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the attachment operation.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Anno and Nr are ints. Left unassigned after the parameterless constructor, they carry 0
        /// rather than being absent, since a value type always has a value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int Anno;
        
        /// <summary>
        /// Nr follows Anno at Order 1; both are int, so the compiler cannot catch the two being
        /// swapped.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public int Nr;
        
        /// <summary>
        /// Also written as Base64 text by the XmlSerializer. The lowercase names file, nomefile and
        /// descrizione are also the element names, because no Name is given in the attributes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file;
        
        /// <summary>
        /// nomefile travels as a separate string element next to the bytes; nothing here ties it to
        /// the content of file.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public string nomefile;
        
        /// <summary>
        /// descrizione is the last body member at Order 4.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=4)]
        public string descrizione;
        
        public PEAProtocolloUscitaSetAllegatoRequest() {
        }
        
        /// <summary>
        /// Arguments follow body Order: Anno, Nr, file, nomefile, descrizione. The byte array is
        /// stored by reference, as with Allegato above.
        /// </summary>
        public PEAProtocolloUscitaSetAllegatoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Anno, int Nr, byte[] file, string nomefile, string descrizione) {
            this.LogonInfo = LogonInfo;
            this.Anno = Anno;
            this.Nr = Nr;
            this.file = file;
            this.nomefile = nomefile;
            this.descrizione = descrizione;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="PEAProtocolloUscitaSetAllegatoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class PEAProtocolloUscitaSetAllegatoResponse {
        
        /// <summary>
        /// Result of type StatusCheckProtocollo, unlike the StatusProtocollo returned by
        /// PEAProtocolloUscita.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.StatusCheckProtocollo PEAProtocolloUscitaSetAllegatoResult;
        
        public PEAProtocolloUscitaSetAllegatoResponse() {
        }
        
        /// <summary>
        /// Stores the given status unchanged.
        /// </summary>
        public PEAProtocolloUscitaSetAllegatoResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.StatusCheckProtocollo PEAProtocolloUscitaSetAllegatoResult) {
            this.PEAProtocolloUscitaSetAllegatoResult = PEAProtocolloUscitaSetAllegatoResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetStampaDifferita", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetStampaDifferitaRequest {
        
        /// <summary>
        /// Header copy of LogonInfo; the body carries only Modulo.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Only body member, at Order 0; unlike GetDataSetGestione, there are no Tipo or TriState
        /// filters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;
        
        public GetDataSetStampaDifferitaRequest() {
        }
        
        /// <summary>
        /// Copies the header and the single body argument.
        /// </summary>
        public GetDataSetStampaDifferitaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo) {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetStampaDifferitaResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetStampaDifferitaResponse {
        
        /// <summary>
        /// Result carried as a full DataSet in the body.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetStampaDifferitaResult;
        
        public GetDataSetStampaDifferitaResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetDataSetStampaDifferitaResponse(System.Data.DataSet GetDataSetStampaDifferitaResult) {
            this.GetDataSetStampaDifferitaResult = GetDataSetStampaDifferitaResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneByCittadino", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneByCittadinoRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the per-cittadino query.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Tipo comes first at Order 0, as in GetDataSetGestione, but the TriState filters are
        /// absent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo;
        
        /// <summary>
        /// IDCittadino is an int at Order 1; a request left unassigned sends 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public int IDCittadino;
        
        /// <summary>
        /// Modulo closes the body at Order 2.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;
        
        public GetDataSetGestioneByCittadinoRequest() {
        }
        
        /// <summary>
        /// Parameter order Tipo, IDCittadino, Modulo differs from GetDataSetGestioneByIDRequest,
        /// where Modulo comes first, so positional calls must not be copied between the two.
        /// </summary>
        public GetDataSetGestioneByCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo, int IDCittadino, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo) {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.IDCittadino = IDCittadino;
            this.Modulo = Modulo;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneByCittadinoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneByCittadinoResponse {
        
        /// <summary>
        /// Result returned as a DataSet.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetGestioneByCittadinoResult;
        
        public GetDataSetGestioneByCittadinoResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetDataSetGestioneByCittadinoResponse(System.Data.DataSet GetDataSetGestioneByCittadinoResult) {
            this.GetDataSetGestioneByCittadinoResult = GetDataSetGestioneByCittadinoResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneByID", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneByIDRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the by-ID query.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Modulo is at Order 0 here, before ID, the reverse of the by-IDRegistroCertificato
        /// request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;
        
        /// <summary>
        /// ID is an int at Order 1; it defaults to 0 when not assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public int ID;
        
        /// <summary>
        /// Same TriState filter name as in GetDataSetGestioneRequest, but it sits at Order 2 here
        /// instead of Order 3.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Scartati;
        
        /// <summary>
        /// Annotazioni is a bool, so an unassigned request always sends false rather than omitting
        /// the element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public bool Annotazioni;
        
        public GetDataSetGestioneByIDRequest() {
        }
        
        /// <summary>
        /// Arguments follow body Order: Modulo, ID, Scartati, Annotazioni.
        /// </summary>
        public GetDataSetGestioneByIDRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, int ID, Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState Scartati, bool Annotazioni) {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
            this.ID = ID;
            this.Scartati = Scartati;
            this.Annotazioni = Annotazioni;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneByIDResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneByIDResponse {
        
        /// <summary>
        /// Result returned as a DataSet.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetGestioneByIDResult;
        
        public GetDataSetGestioneByIDResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetDataSetGestioneByIDResponse(System.Data.DataSet GetDataSetGestioneByIDResult) {
            this.GetDataSetGestioneByIDResult = GetDataSetGestioneByIDResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneByIDRegistroCertificato", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneByIDRegistroCertificatoRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the query keyed by IDRegistroCertificato.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// The int key comes first at Order 0, ahead of Modulo; it defaults to 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDRegistroCertificato;
        
        /// <summary>
        /// Modulo is at Order 1 here, after the key.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;
        
        public GetDataSetGestioneByIDRegistroCertificatoRequest() {
        }
        
        /// <summary>
        /// Parameter order IDRegistroCertificato, Modulo matches the body Order; note it is the
        /// reverse of the by-ID request.
        /// </summary>
        public GetDataSetGestioneByIDRegistroCertificatoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDRegistroCertificato, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo) {
            this.LogonInfo = LogonInfo;
            this.IDRegistroCertificato = IDRegistroCertificato;
            this.Modulo = Modulo;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetGestioneByIDRegistroCertificatoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetGestioneByIDRegistroCertificatoResponse {
        
        /// <summary>
        /// Result returned as a DataSet.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetGestioneByIDRegistroCertificatoResult;
        
        public GetDataSetGestioneByIDRegistroCertificatoResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetDataSetGestioneByIDRegistroCertificatoResponse(System.Data.DataSet GetDataSetGestioneByIDRegistroCertificatoResult) {
            this.GetDataSetGestioneByIDRegistroCertificatoResult = GetDataSetGestioneByIDRegistroCertificatoResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSet", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the plain GetDataSet operation.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Tipo at Order 0 and Modulo at Order 1, with no further filters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;
        
        public GetDataSetRequest() {
        }
        
        /// <summary>
        /// Copies the header and both body arguments.
        /// </summary>
        public GetDataSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo) {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.Modulo = Modulo;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSetResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetDataSetResponse {
        
        /// <summary>
        /// Result returned as a DataSet.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetDataSetResult;
        
        public GetDataSetResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetDataSetResponse(System.Data.DataSet GetDataSetResult) {
            this.GetDataSetResult = GetDataSetResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetReportsByIDTipo", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetReportsByIDTipoRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the single-IDTipo report query.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Tipo leads the body at Order 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo;
        
        /// <summary>
        /// IDTipo is a single int here. The array form uses the same member name under the
        /// GetReportsByIDTipi wrapper, so only the wrapper tells the two apart.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public int IDTipo;
        
        /// <summary>
        /// Tutti is a bool at Order 2; it sends false when left unassigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public bool Tutti;
        
        public GetReportsByIDTipoRequest() {
        }
        
        /// <summary>
        /// Parameter order matches the body Order: Tipo, IDTipo, Tutti.
        /// </summary>
        public GetReportsByIDTipoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo, int IDTipo, bool Tutti) {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.IDTipo = IDTipo;
            this.Tutti = Tutti;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetReportsByIDTipoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetReportsByIDTipoResponse {
        
        /// <summary>
        /// Result returned as a DataSet.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetReportsByIDTipoResult;
        
        public GetReportsByIDTipoResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetReportsByIDTipoResponse(System.Data.DataSet GetReportsByIDTipoResult) {
            this.GetReportsByIDTipoResult = GetReportsByIDTipoResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetReportsByIDTipi", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetReportsByIDTipiRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for the multi-IDTipo report query.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Tipo at Order 0, as in the single-IDTipo request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo;
        
        /// <summary>
        /// IDTipo is an int array written as one element holding the listed values, in the array's
        /// order.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public int[] IDTipo;
        
        /// <summary>
        /// Tutti mirrors the single-IDTipo request at Order 2.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public bool Tutti;
        
        public GetReportsByIDTipiRequest() {
        }
        
        /// <summary>
        /// The IDTipo array is stored by reference, so changing its items after construction
        /// changes what is sent.
        /// </summary>
        public GetReportsByIDTipiRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDocumento Tipo, int[] IDTipo, bool Tutti) {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.IDTipo = IDTipo;
            this.Tutti = Tutti;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetReportsByIDTipiResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class GetReportsByIDTipiResponse {
        
        /// <summary>
        /// Result returned as a DataSet.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public System.Data.DataSet GetReportsByIDTipiResult;
        
        public GetReportsByIDTipiResponse() {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference.
        /// </summary>
        public GetReportsByIDTipiResponse(System.Data.DataSet GetReportsByIDTipiResult) {
            this.GetReportsByIDTipiResult = GetReportsByIDTipiResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ImpostaAnnullamento", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ImpostaAnnullamentoRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for ImpostaAnnullamento.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// ID is the only body member; unassigned, it sends 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int ID;
        
        public ImpostaAnnullamentoRequest() {
        }
        
        /// <summary>
        /// Copies the header and the ID.
        /// </summary>
        public ImpostaAnnullamentoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int ID) {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ImpostaAnnullamentoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class ImpostaAnnullamentoResponse {
        
        /// <summary>
        /// ResponseInfo result, the same type PubblicaAlboPretorio returns.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ImpostaAnnullamentoResult;
        
        public ImpostaAnnullamentoResponse() {
        }
        
        /// <summary>
        /// Stores the given ResponseInfo as the result.
        /// </summary>
        public ImpostaAnnullamentoResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ImpostaAnnullamentoResult) {
            this.ImpostaAnnullamentoResult = ImpostaAnnullamentoResult;
        }
    }

    [global::System.ServiceModel.MessageContractAttribute(WrapperName="Rigenera", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public partial class RigeneraRequest {
        
        /// <summary>
        /// Header copy of LogonInfo for Rigenera.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// Single int body member at Order 0; it defaults to 0 when not assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int ID;
        
        public RigeneraRequest() {
        }
        
        /// <summary>
        /// Copies the header and the ID into their fields.
        /// </summary>
        public RigeneraRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int ID) {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }
}
