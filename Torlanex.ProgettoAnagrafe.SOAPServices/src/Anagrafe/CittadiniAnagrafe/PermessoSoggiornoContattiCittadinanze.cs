/*
 * Declares WCF message contracts, one request class and one response class for each operation of a
 * SOAP service, among them PermessoSoggiornoGetDataSet, ContattiUpdate, DatiNonResidentiUpdate and
 * ADDSchemaNuovoCittadino. Every request puts a LogonInfo in the SOAP header. Its other fields go,
 * in their Order, inside a body element named by WrapperName. Every response carries exactly one
 * result member in a wrapper whose name is the request's wrapper name plus Response. All wrappers
 * and members share one XML namespace, so a renamed wrapper, a changed namespace or a reordered
 * member no longer lines up with what the other endpoint writes or reads. The classes only hold
 * data and check nothing, so null strings, a null LogonInfo or a zero id stay in the message as
 * given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// Request for PermessoSoggiornoGetDataSet. Because IsWrapped is true, Attivi and Tipo become
    /// child elements of one PermessoSoggiornoGetDataSet element, in Order 0 and then 1. LogonInfo
    /// travels outside that element, in the header.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="PermessoSoggiornoGetDataSet", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class PermessoSoggiornoGetDataSetRequest
    {
        /// <summary>
        /// Serialized as a SOAP header, not as a body part, so it sits outside the wrapper element
        /// and takes no Order. Every request class here carries it with this same attribute and
        /// namespace.
        /// </summary>
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// Order 0 makes this the first element inside the wrapper. Swapping the Order values of
        /// Attivi and Tipo changes the element sequence on the wire, and the other side must read
        /// that same sequence.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public bool Attivi;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=1)]
        public Common.Models.Base.TipoStranieri Tipo;
        
        /// <summary>
        /// Leaves every field at its default: LogonInfo null, Attivi false and Tipo the default of
        /// its type. The caller must set them before the message is worth sending.
        /// </summary>
        public PermessoSoggiornoGetDataSetRequest()
        {
        }
        
        /// <summary>
        /// The parameters share the field names, so each assignment needs this. to reach the field.
        /// Written without it, the parameter would be assigned to itself and the field would keep
        /// its default.
        /// </summary>
        public PermessoSoggiornoGetDataSetRequest(LogonInfo LogonInfo, bool Attivi, Common.Models.Base.TipoStranieri Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Attivi = Attivi;
            this.Tipo = Tipo;
        }
    }
    
    /// <summary>
    /// Response for PermessoSoggiornoGetDataSet, with the result as its only body member. A DataSet
    /// is written as XML that includes its schema along with the rows, so the receiver can rebuild
    /// the tables without knowing them in advance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="PermessoSoggiornoGetDataSetResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class PermessoSoggiornoGetDataSetResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet PermessoSoggiornoGetDataSetResult;
        
        public PermessoSoggiornoGetDataSetResponse()
        {
        }
        
        /// <summary>
        /// Stores the given DataSet reference as is. Rows added to that same object before
        /// serialization therefore still appear in the message.
        /// </summary>
        public PermessoSoggiornoGetDataSetResponse(global::System.Data.DataSet PermessoSoggiornoGetDataSetResult)
        {
            this.PermessoSoggiornoGetDataSetResult = PermessoSoggiornoGetDataSetResult;
        }
    }
    
    /// <summary>
    /// Request for GetPermessoSoggiornoLast. It carries one int id and one SoloValido value in the
    /// body, in that order, plus the usual LogonInfo header.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetPermessoSoggiornoLast", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetPermessoSoggiornoLastRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// An int has no null form. A request built through the parameterless constructor sends 0
        /// here unless the field is assigned.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        /// <summary>
        /// Second body element. Its type, TriState, comes from Common.Models.Base, so the values it
        /// can take are defined there and not in this file.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=1)]
        public Common.Models.Base.TriState SoloValido;
        
        public GetPermessoSoggiornoLastRequest()
        {
        }
        
        /// <summary>
        /// Argument order follows the body Order, with the header value first. The three parameter
        /// types differ, so a misplaced argument fails to compile.
        /// </summary>
        public GetPermessoSoggiornoLastRequest(LogonInfo LogonInfo, int IDCittadino, Common.Models.Base.TriState SoloValido)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.SoloValido = SoloValido;
        }
    }
    
    /// <summary>
    /// Response for GetPermessoSoggiornoLast, whose single result is a plain int, unlike the
    /// DataSet results of most other operations here. A default-constructed instance holds 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetPermessoSoggiornoLastResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetPermessoSoggiornoLastResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int GetPermessoSoggiornoLastResult;
        
        public GetPermessoSoggiornoLastResponse()
        {
        }
        
        public GetPermessoSoggiornoLastResponse(int GetPermessoSoggiornoLastResult)
        {
            this.GetPermessoSoggiornoLastResult = GetPermessoSoggiornoLastResult;
        }
    }
    
    /// <summary>
    /// Request for TestConnettivita, with no body members. Its body is an empty TestConnettivita
    /// element, and LogonInfo in the header is the only data it sends.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="TestConnettivita", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class TestConnettivitaRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        public TestConnettivitaRequest()
        {
        }
        
        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    
    /// <summary>
    /// Response for TestConnettivita, holding one bool. A response built through the parameterless
    /// constructor reads false, the same as an explicit false.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="TestConnettivitaResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class TestConnettivitaResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public bool TestConnettivitaResult;
        
        public TestConnettivitaResponse()
        {
        }
        
        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }
    
    /// <summary>
    /// Request for GetTipiMovimentoMigratorio. It sends a single Tipo value of type TipoMovimento
    /// in the body, next to the header.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTipiMovimentoMigratorio", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetTipiMovimentoMigratorioRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// Only body member, at Order 0. The parameterless constructor leaves it at the default of
        /// TipoMovimento, and that default is sent as a real value.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public Common.Models.Base.TipoMovimento Tipo;
        
        public GetTipiMovimentoMigratorioRequest()
        {
        }
        
        public GetTipiMovimentoMigratorioRequest(LogonInfo LogonInfo, Common.Models.Base.TipoMovimento Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }
    
    /// <summary>
    /// Response for GetTipiMovimentoMigratorio, carrying its result as a DataSet in a
    /// GetTipiMovimentoMigratorioResponse wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTipiMovimentoMigratorioResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetTipiMovimentoMigratorioResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet GetTipiMovimentoMigratorioResult;
        
        public GetTipiMovimentoMigratorioResponse()
        {
        }
        
        public GetTipiMovimentoMigratorioResponse(global::System.Data.DataSet GetTipiMovimentoMigratorioResult)
        {
            this.GetTipiMovimentoMigratorioResult = GetTipiMovimentoMigratorioResult;
        }
    }
    
    /// <summary>
    /// Request for GetTipiMovimentoMigratorioCompleti. Unlike GetTipiMovimentoMigratorioRequest it
    /// takes no Tipo, so its body is an empty wrapper element and only the header carries data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTipiMovimentoMigratorioCompleti", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetTipiMovimentoMigratorioCompletiRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        public GetTipiMovimentoMigratorioCompletiRequest()
        {
        }
        
        public GetTipiMovimentoMigratorioCompletiRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    
    /// <summary>
    /// Response for GetTipiMovimentoMigratorioCompleti, again a single DataSet. Its shape matches
    /// GetTipiMovimentoMigratorioResponse, and only the wrapper and member names differ.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTipiMovimentoMigratorioCompletiResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetTipiMovimentoMigratorioCompletiResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet GetTipiMovimentoMigratorioCompletiResult;
        
        public GetTipiMovimentoMigratorioCompletiResponse()
        {
        }
        
        public GetTipiMovimentoMigratorioCompletiResponse(global::System.Data.DataSet GetTipiMovimentoMigratorioCompletiResult)
        {
            this.GetTipiMovimentoMigratorioCompletiResult = GetTipiMovimentoMigratorioCompletiResult;
        }
    }
    
    /// <summary>
    /// Request for GetSchemaNuovoCittadino, with the header only and an empty body wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSchemaNuovoCittadino", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetSchemaNuovoCittadinoRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        public GetSchemaNuovoCittadinoRequest()
        {
        }
        
        public GetSchemaNuovoCittadinoRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    
    /// <summary>
    /// Response for GetSchemaNuovoCittadino, returning a DataSet. Its type is the same as that of
    /// DSBase in ADDSchemaNuovoCittadinoRequest and of the result in
    /// ADDSchemaNuovoCittadinoResponse.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSchemaNuovoCittadinoResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetSchemaNuovoCittadinoResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet GetSchemaNuovoCittadinoResult;
        
        public GetSchemaNuovoCittadinoResponse()
        {
        }
        
        public GetSchemaNuovoCittadinoResponse(global::System.Data.DataSet GetSchemaNuovoCittadinoResult)
        {
            this.GetSchemaNuovoCittadinoResult = GetSchemaNuovoCittadinoResult;
        }
    }
    
    /// <summary>
    /// Request for ContattiGetDataSetTipiContatti, another header-only request with an empty body
    /// element.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ContattiGetDataSetTipiContatti", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ContattiGetDataSetTipiContattiRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        public ContattiGetDataSetTipiContattiRequest()
        {
        }
        
        public ContattiGetDataSetTipiContattiRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    
    /// <summary>
    /// Response for ContattiGetDataSetTipiContatti, whose result member is a single DataSet.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ContattiGetDataSetTipiContattiResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ContattiGetDataSetTipiContattiResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet ContattiGetDataSetTipiContattiResult;
        
        public ContattiGetDataSetTipiContattiResponse()
        {
        }
        
        public ContattiGetDataSetTipiContattiResponse(global::System.Data.DataSet ContattiGetDataSetTipiContattiResult)
        {
            this.ContattiGetDataSetTipiContattiResult = ContattiGetDataSetTipiContattiResult;
        }
    }
    
    /// <summary>
    /// Request for ContattiUpdate, the widest request here. Ten body elements run from Order 0 to 9
    /// under one ContattiUpdate wrapper. Adding a field means giving it an Order that does not
    /// clash with these, and the other endpoint must expect the new element.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ContattiUpdate", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ContattiUpdateRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// First body element. A default-constructed request leaves it at 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        /// <summary>
        /// Telefono1 through Note are plain strings. A field left unset stays null, and nothing
        /// here turns it into an empty string.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=1)]
        public string Telefono1;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=2)]
        public string Telefono2;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=3)]
        public string Cellulare;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=4)]
        public string EMail;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=5)]
        public string Fax;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=6)]
        public string Note;
        
        /// <summary>
        /// Order 7, typed TipoContatto from Common.Models.Base. Its meaning and allowed values are
        /// defined there.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=7)]
        public Common.Models.Base.TipoContatto ContattoTramite;
        
        /// <summary>
        /// A non-nullable bool, so the message can only say true or false. Unset means false.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=8)]
        public bool ConsensoTrattamento;
        
        /// <summary>
        /// A non-nullable DateTime that is always sent, even when ConsensoTrattamento is false. If
        /// it is never set, it carries DateTime.MinValue, the default of DateTime.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=9)]
        public System.DateTime ConsensoTrattamentoData;
        
        public ContattiUpdateRequest()
        {
        }
        
        /// <summary>
        /// Parameters follow the header first and then the body Order 0 to 9. Six string parameters
        /// sit side by side, so passing two of them in swapped positions still compiles and puts
        /// the values in the wrong elements.
        /// </summary>
        public ContattiUpdateRequest(LogonInfo LogonInfo, int IDCittadino, string Telefono1, string Telefono2, string Cellulare, string EMail, string Fax, string Note, Common.Models.Base.TipoContatto ContattoTramite, bool ConsensoTrattamento, System.DateTime ConsensoTrattamentoData)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.Telefono1 = Telefono1;
            this.Telefono2 = Telefono2;
            this.Cellulare = Cellulare;
            this.EMail = EMail;
            this.Fax = Fax;
            this.Note = Note;
            this.ContattoTramite = ContattoTramite;
            this.ConsensoTrattamento = ConsensoTrattamento;
            this.ConsensoTrattamentoData = ConsensoTrattamentoData;
        }
    }
    
    /// <summary>
    /// Response for ContattiUpdate. Its single result is a CommonServiceModels.ResponseInfo object
    /// rather than a DataSet or a primitive; DatiNonResidentiUpdateResponse uses the same type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ContattiUpdateResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ContattiUpdateResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public CommonServiceModels.ResponseInfo ContattiUpdateResult;
        
        public ContattiUpdateResponse()
        {
        }
        
        public ContattiUpdateResponse(CommonServiceModels.ResponseInfo ContattiUpdateResult)
        {
            this.ContattiUpdateResult = ContattiUpdateResult;
        }
    }
    
    /// <summary>
    /// Request for DatiNonResidentiGet, which selects by a single int id sent at Order 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DatiNonResidentiGet", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class DatiNonResidentiGetRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public DatiNonResidentiGetRequest()
        {
        }
        
        public DatiNonResidentiGetRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
    
    /// <summary>
    /// Response for DatiNonResidentiGet. It returns a typed DatiNonResidenti object, not a DataSet,
    /// so its XML shape is set by that type's own serialization.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DatiNonResidentiGetResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class DatiNonResidentiGetResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public DatiNonResidenti DatiNonResidentiGetResult;
        
        public DatiNonResidentiGetResponse()
        {
        }
        
        public DatiNonResidentiGetResponse(DatiNonResidenti DatiNonResidentiGetResult)
        {
            this.DatiNonResidentiGetResult = DatiNonResidentiGetResult;
        }
    }
    
    /// <summary>
    /// Request for DatiNonResidentiUpdate. It carries two ints and one string in Order 0 to 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DatiNonResidentiUpdate", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class DatiNonResidentiUpdateRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        /// <summary>
        /// An int like IDCittadino, and adjacent to it in the constructor, so swapping the two
        /// arguments compiles without any warning.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=1)]
        public int IDComuneResidenza;
        
        /// <summary>
        /// A string that is null unless assigned. It is the last body element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=2)]
        public string Indirizzo;
        
        public DatiNonResidentiUpdateRequest()
        {
        }
        
        public DatiNonResidentiUpdateRequest(LogonInfo LogonInfo, int IDCittadino, int IDComuneResidenza, string Indirizzo)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.IDComuneResidenza = IDComuneResidenza;
            this.Indirizzo = Indirizzo;
        }
    }
    
    /// <summary>
    /// Response for DatiNonResidentiUpdate, returning a ResponseInfo like ContattiUpdateResponse.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DatiNonResidentiUpdateResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class DatiNonResidentiUpdateResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public CommonServiceModels.ResponseInfo DatiNonResidentiUpdateResult;
        
        public DatiNonResidentiUpdateResponse()
        {
        }
        
        public DatiNonResidentiUpdateResponse(CommonServiceModels.ResponseInfo DatiNonResidentiUpdateResult)
        {
            this.DatiNonResidentiUpdateResult = DatiNonResidentiUpdateResult;
        }
    }
    
    /// <summary>
    /// Request for GetContatti, sending one int id in the body.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetContatti", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetContattiRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        public GetContattiRequest()
        {
        }
        
        public GetContattiRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
    
    /// <summary>
    /// Response for GetContatti. It returns one DatiContatti object, whereas ContattiUpdateRequest
    /// sends the same kind of contact data as separate body elements.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetContattiResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetContattiResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public DatiContatti GetContattiResult;
        
        public GetContattiResponse()
        {
        }
        
        public GetContattiResponse(DatiContatti GetContattiResult)
        {
            this.GetContattiResult = GetContattiResult;
        }
    }
    
    /// <summary>
    /// Request for GetDataSetAltreCittadinanze. It carries an int id and the AncheDisattive flag,
    /// at Order 0 and 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetDataSetAltreCittadinanze", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetAltreCittadinanzeRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        /// <summary>
        /// A bool that defaults to false when the parameterless constructor is used, so leaving it
        /// unset sends an explicit false.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=1)]
        public bool AncheDisattive;
        
        public GetDataSetAltreCittadinanzeRequest()
        {
        }
        
        public GetDataSetAltreCittadinanzeRequest(LogonInfo LogonInfo, int IDCittadino, bool AncheDisattive)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.AncheDisattive = AncheDisattive;
        }
    }
    
    /// <summary>
    /// Response for GetDataSetAltreCittadinanze, whose single result is a DataSet.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetDataSetAltreCittadinanzeResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetAltreCittadinanzeResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet GetDataSetAltreCittadinanzeResult;
        
        public GetDataSetAltreCittadinanzeResponse()
        {
        }
        
        public GetDataSetAltreCittadinanzeResponse(global::System.Data.DataSet GetDataSetAltreCittadinanzeResult)
        {
            this.GetDataSetAltreCittadinanzeResult = GetDataSetAltreCittadinanzeResult;
        }
    }
    
    /// <summary>
    /// Request for GetSchemaAltreCittadinanze, header only, built the same way as
    /// GetSchemaNuovoCittadinoRequest.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSchemaAltreCittadinanze", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetSchemaAltreCittadinanzeRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        public GetSchemaAltreCittadinanzeRequest()
        {
        }
        
        public GetSchemaAltreCittadinanzeRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    
    /// <summary>
    /// Response for GetSchemaAltreCittadinanze, returning a DataSet in a
    /// GetSchemaAltreCittadinanzeResponse wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSchemaAltreCittadinanzeResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetSchemaAltreCittadinanzeResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet GetSchemaAltreCittadinanzeResult;
        
        public GetSchemaAltreCittadinanzeResponse()
        {
        }
        
        public GetSchemaAltreCittadinanzeResponse(global::System.Data.DataSet GetSchemaAltreCittadinanzeResult)
        {
            this.GetSchemaAltreCittadinanzeResult = GetSchemaAltreCittadinanzeResult;
        }
    }
    
    /// <summary>
    /// Request for ADDSchemaNuovoCittadino, the only request here whose body carries a DataSet.
    /// DSBase goes first, with its schema written into the XML, and UseIndex follows.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ADDSchemaNuovoCittadino", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ADDSchemaNuovoCittadinoRequest
    {
        [MessageHeaderAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// Holds a reference to the caller's DataSet. Changes made to that object before the
        /// message is serialized are what gets sent.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet DSBase;
        
        /// <summary>
        /// Second body element, an int that is 0 when unset. Its use is decided by the service, not
        /// by anything in this file.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=1)]
        public int UseIndex;
        
        public ADDSchemaNuovoCittadinoRequest()
        {
        }
        
        /// <summary>
        /// Header value first, then DSBase and UseIndex in their body Order. Each field keeps the
        /// reference or value passed in.
        /// </summary>
        public ADDSchemaNuovoCittadinoRequest(LogonInfo LogonInfo, global::System.Data.DataSet DSBase, int UseIndex)
        {
            this.LogonInfo = LogonInfo;
            this.DSBase = DSBase;
            this.UseIndex = UseIndex;
        }
    }
    
    /// <summary>
    /// Response for ADDSchemaNuovoCittadino, which returns a DataSet in reply to the DataSet sent
    /// as DSBase.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ADDSchemaNuovoCittadinoResponse", WrapperNamespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ADDSchemaNuovoCittadinoResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order=0)]
        public global::System.Data.DataSet ADDSchemaNuovoCittadinoResult;
        
        public ADDSchemaNuovoCittadinoResponse()
        {
        }
        
        /// <summary>
        /// Keeps the given DataSet reference unchanged in the single result member.
        /// </summary>
        public ADDSchemaNuovoCittadinoResponse(global::System.Data.DataSet ADDSchemaNuovoCittadinoResult)
        {
            this.ADDSchemaNuovoCittadinoResult = ADDSchemaNuovoCittadinoResult;
        }
    }
}
