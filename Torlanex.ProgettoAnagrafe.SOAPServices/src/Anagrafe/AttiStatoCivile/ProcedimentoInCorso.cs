/*
 * WCF message contracts for a SOAP service that handles civil status records and the procedures in
 * progress on them. Request classes put a LogonInfo in the SOAP header and their payload in
 * ordered body elements. Each response class holds one result element. Both sit inside a wrapper
 * element named after the operation, so the field names, Order values, wrapper names and the
 * shared namespace string together fix the XML layout both sides must agree on. The classes hold
 * no logic: WCF fills them from incoming messages and writes them back out, and the constructors
 * only copy arguments into fields.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using ProgettoAnagrafeOGS.DataContracts;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;
using AttoStatoCivile = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.AttoStatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    /// <summary>
    /// With IsWrapped set, the body members are nested under one element named by WrapperName in
    /// WrapperNamespace, in ascending Order. Here the body is RettificaCittadinoAtto containing
    /// DatiBase, NuoviDati and EstendiModificaArchivioCorrente. Renaming a field or changing its
    /// Order changes the element the peer expects.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RettificaCittadinoAtto", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RettificaCittadinoAttoRequest
    {
        /// <summary>
        /// A MessageHeader travels in the SOAP header, outside the body wrapper, so it takes no
        /// part in the Order sequence of the body members.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// No Name is set on these members, so each field name is used as the element name. Because
        /// XML names are case-sensitive, even a change of case alters the wire format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public CittadinoAttiStatoCivile NuoviDati;
        
        /// <summary>
        /// A bool element always carries a value. A request built with the empty constructor sends
        /// false here, never an absent value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public bool EstendiModificaArchivioCorrente;

        /// <summary>
        /// Leaves every field at its default: null for the reference fields and false for the flag.
        /// Callers using it must set the fields before sending.
        /// </summary>
        public RettificaCittadinoAttoRequest()
        {
        }

        /// <summary>
        /// Parameters share their names with the fields, so each assignment needs the this.
        /// qualifier. Without it, the parameter would be assigned to itself and the field would
        /// keep its default.
        /// </summary>
        public RettificaCittadinoAttoRequest(LogonInfo LogonInfo, BaseAtti DatiBase, CittadinoAttiStatoCivile NuoviDati, bool EstendiModificaArchivioCorrente)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.NuoviDati = NuoviDati;
            this.EstendiModificaArchivioCorrente = EstendiModificaArchivioCorrente;
        }
    }
    
    /// <summary>
    /// The response wrapper repeats the request wrapper name with a Response suffix. Its single
    /// body element is named after the field, RettificaCittadinoAttoResult.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RettificaCittadinoAttoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RettificaCittadinoAttoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RettificaCittadinoAttoResult;

        public RettificaCittadinoAttoResponse()
        {
        }

        public RettificaCittadinoAttoResponse(ResponseInfo RettificaCittadinoAttoResult)
        {
            this.RettificaCittadinoAttoResult = RettificaCittadinoAttoResult;
        }
    }
    
    /// <summary>
    /// This contract carries DatiBase and NuoviDati in the same first two positions as
    /// RettificaCittadinoAtto. It drops the boolean flag and adds Ruolo and IDCittadinoStatoCivile
    /// at Orders 2 and 3.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RettificaCittadinoAttoInsert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RettificaCittadinoAttoInsertRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public CittadinoAttiStatoCivile NuoviDati;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public TipoRuolo Ruolo;
        
        /// <summary>
        /// An int field cannot be null, so a message built with the empty constructor sends 0 here
        /// rather than omitting the value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int IDCittadinoStatoCivile;

        public RettificaCittadinoAttoInsertRequest()
        {
        }

        /// <summary>
        /// Copies all five arguments one to one. Ruolo and the identifier are taken as given, with
        /// no range or validity check.
        /// </summary>
        public RettificaCittadinoAttoInsertRequest(LogonInfo LogonInfo, BaseAtti DatiBase, CittadinoAttiStatoCivile NuoviDati, TipoRuolo Ruolo, int IDCittadinoStatoCivile)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.NuoviDati = NuoviDati;
            this.Ruolo = Ruolo;
            this.IDCittadinoStatoCivile = IDCittadinoStatoCivile;
        }
    }
    
    /// <summary>
    /// This response has the same shape as RettificaCittadinoAttoResponse, holding one
    /// ResponseInfo. Only the wrapper and element names tell the two apart.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "RettificaCittadinoAttoInsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RettificaCittadinoAttoInsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RettificaCittadinoAttoInsertResult;

        public RettificaCittadinoAttoInsertResponse()
        {
        }

        public RettificaCittadinoAttoInsertResponse(ResponseInfo RettificaCittadinoAttoInsertResult)
        {
            this.RettificaCittadinoAttoInsertResult = RettificaCittadinoAttoInsertResult;
        }
    }

    /// <summary>
    /// Besides the header, the only input is a DataTable. Its columns and rows are the whole
    /// payload this contract defines for the lookup.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoGet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoGetRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
    
        /// <summary>
        /// DataTable implements IXmlSerializable, so the table writes its own schema and rows into
        /// the body element. Both ends must therefore agree on the column layout the table carries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataTable DTForProcedimentoExtended;

        public ProcedimentoInCorsoGetRequest()
        {
        }

        public ProcedimentoInCorsoGetRequest(LogonInfo LogonInfo, System.Data.DataTable DTForProcedimentoExtended)
        {
            this.LogonInfo = LogonInfo;
            this.DTForProcedimentoExtended = DTForProcedimentoExtended;
        }
    }

    /// <summary>
    /// The result is written with the fully qualified type name. Through the alias at the top of
    /// the file, it is the same AttoStatoCivile type used by the ANSC requests below.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoGetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoGetResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public CommonServiceModels.StatoCivile.AttoStatoCivile ProcedimentoInCorsoGetResult;

        public ProcedimentoInCorsoGetResponse()
        {
        }

        public ProcedimentoInCorsoGetResponse(CommonServiceModels.StatoCivile.AttoStatoCivile ProcedimentoInCorsoGetResult)
        {
            this.ProcedimentoInCorsoGetResult = ProcedimentoInCorsoGetResult;
        }
    }
    
    /// <summary>
    /// The V2 request keeps the DataTable at Order 0 and appends otp at Order 1. Its body begins
    /// exactly like ProcedimentoInCorsoGet, with one extra trailing element.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoGetV2", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoGetV2Request
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataTable DTForProcedimentoExtended;

        /// <summary>
        /// otp is a plain string and may be null when the empty constructor is used. This contract
        /// puts no length or format rule on it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string otp;

        public ProcedimentoInCorsoGetV2Request()
        {
        }
        
        /// <summary>
        /// Same copying as the first Get request, plus otp. The DataTable reference is stored as
        /// passed, so later changes the caller makes to that table show through this object.
        /// </summary>
        public ProcedimentoInCorsoGetV2Request(LogonInfo LogonInfo, System.Data.DataTable DTForProcedimentoExtended, string otp)
        {
            this.LogonInfo = LogonInfo;
            this.DTForProcedimentoExtended = DTForProcedimentoExtended;
            this.otp = otp;
        }
    }

    /// <summary>
    /// This response matches ProcedimentoInCorsoGetResponse apart from its names: the result
    /// element is ProcedimentoInCorsoGetV2Result under the V2 wrapper.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoGetV2Response", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoGetV2Response
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public CommonServiceModels.StatoCivile.AttoStatoCivile ProcedimentoInCorsoGetV2Result;

        public ProcedimentoInCorsoGetV2Response()
        {
        }

        public ProcedimentoInCorsoGetV2Response(CommonServiceModels.StatoCivile.AttoStatoCivile ProcedimentoInCorsoGetV2Result)
        {
            this.ProcedimentoInCorsoGetV2Result = ProcedimentoInCorsoGetV2Result;
        }
    }
    
    
    /// <summary>
    /// From here on, every ANSC-prefixed request puts otp at Order 0, ahead of its
    /// operation-specific payload.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCValida", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCValidaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        /// <summary>
        /// Written with the full type name, while the constructor parameter uses the alias. Both
        /// resolve to the same type, so the assignment needs no conversion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public CommonServiceModels.StatoCivile.AttoStatoCivile Atto;

        public ProcedimentoInCorsoANSCValidaRequest()
        {
        }

        public ProcedimentoInCorsoANSCValidaRequest(LogonInfo LogonInfo, string otp, AttoStatoCivile Atto)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.Atto = Atto;
        }
    }

    /// <summary>
    /// The ANSC validate and cancel operations return ANSCResponseInfo. The earlier operations
    /// return ResponseInfo, so callers must read a different result type here.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCValidaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCValidaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ANSCResponseInfo ProcedimentoInCorsoANSCValidaResult;

        public ProcedimentoInCorsoANSCValidaResponse()
        {
        }

        public ProcedimentoInCorsoANSCValidaResponse(ANSCResponseInfo ProcedimentoInCorsoANSCValidaResult)
        {
            this.ProcedimentoInCorsoANSCValidaResult = ProcedimentoInCorsoANSCValidaResult;
        }
    }
    
    /// <summary>
    /// The cancel request carries only otp in its body. No record or attachment identifier is part
    /// of this contract.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCCancella", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCCancellaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        public ProcedimentoInCorsoANSCCancellaRequest()
        {
        }

        public ProcedimentoInCorsoANSCCancellaRequest(LogonInfo LogonInfo, string otp)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
        }
    }

    /// <summary>
    /// Mirrors ProcedimentoInCorsoANSCValidaResponse, returning ANSCResponseInfo under its own
    /// wrapper and element names.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCCancellaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCCancellaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ANSCResponseInfo ProcedimentoInCorsoANSCCancellaResult;

        public ProcedimentoInCorsoANSCCancellaResponse()
        {
        }

        public ProcedimentoInCorsoANSCCancellaResponse(ANSCResponseInfo ProcedimentoInCorsoANSCCancellaResult)
        {
            this.ProcedimentoInCorsoANSCCancellaResult = ProcedimentoInCorsoANSCCancellaResult;
        }
    }
    
    /// <summary>
    /// Sends one DocumentoAllegatoDati per call. The field holds a single object, not an array, so
    /// each attachment takes a separate message.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCAllega", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCAllegaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public DocumentoAllegatoDati Allegato;

        public ProcedimentoInCorsoANSCAllegaRequest()
        {
        }

        public ProcedimentoInCorsoANSCAllegaRequest(LogonInfo LogonInfo, string otp, DocumentoAllegatoDati Allegato)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.Allegato = Allegato;
        }
    }

    /// <summary>
    /// AllegatoResponseInfo is the result type shared by the attach, file validation and attachment
    /// view operations.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCAllegaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCAllegaResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public AllegatoResponseInfo ProcedimentoInCorsoANSCAllegaResult;

        public ProcedimentoInCorsoANSCAllegaResponse()
        {
        }

        public ProcedimentoInCorsoANSCAllegaResponse(AllegatoResponseInfo ProcedimentoInCorsoANSCAllegaResult)
        {
            this.ProcedimentoInCorsoANSCAllegaResult = ProcedimentoInCorsoANSCAllegaResult;
        }
    }
    
    
    /// <summary>
    /// The body is otp followed by IdAllegato, the same as
    /// ProcedimentoInCorsoANSCVediAllegatoRequest. Only the wrapper name tells the two operations
    /// apart on the wire.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCValidaFile", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCValidaFileRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        /// <summary>
        /// The attachment identifier is a string, not a number. It is passed on unchanged, and an
        /// empty or null value is not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdAllegato;

        public ProcedimentoInCorsoANSCValidaFileRequest()
        {
        }

        public ProcedimentoInCorsoANSCValidaFileRequest(LogonInfo LogonInfo, string otp, string IdAllegato)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdAllegato = IdAllegato;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCValidaFileResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCValidaFileResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public AllegatoResponseInfo ProcedimentoInCorsoANSCValidaFileResult;

        public ProcedimentoInCorsoANSCValidaFileResponse()
        {
        }

        public ProcedimentoInCorsoANSCValidaFileResponse(AllegatoResponseInfo ProcedimentoInCorsoANSCValidaFileResult)
        {
            this.ProcedimentoInCorsoANSCValidaFileResult = ProcedimentoInCorsoANSCValidaFileResult;
        }
    }
    
    
    /// <summary>
    /// Same two body elements as the file validation request. A change to one of these contracts
    /// does not carry over to the other.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCVediAllegato", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCVediAllegatoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdAllegato;

        public ProcedimentoInCorsoANSCVediAllegatoRequest()
        {
        }

        public ProcedimentoInCorsoANSCVediAllegatoRequest(LogonInfo LogonInfo, string otp, string IdAllegato)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdAllegato = IdAllegato;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCVediAllegatoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCVediAllegatoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public AllegatoResponseInfo ProcedimentoInCorsoANSCVediAllegatoResult;

        public ProcedimentoInCorsoANSCVediAllegatoResponse()
        {
        }

        public ProcedimentoInCorsoANSCVediAllegatoResponse(AllegatoResponseInfo ProcedimentoInCorsoANSCVediAllegatoResult)
        {
            this.ProcedimentoInCorsoANSCVediAllegatoResult = ProcedimentoInCorsoANSCVediAllegatoResult;
        }
    }
    
    
    /// <summary>
    /// The record identifier IDAtto is a string here, unlike the int IDCittadinoStatoCivile in the
    /// insert request.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "AllegatiGetDataSetByIDAttoANSC", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class AllegatiGetDataSetByIDAttoANSCRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IDAtto;

        public AllegatiGetDataSetByIDAttoANSCRequest()
        {
        }

        public AllegatiGetDataSetByIDAttoANSCRequest(LogonInfo LogonInfo, string otp, string IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "AllegatiGetDataSetByIDAttoANSCResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class AllegatiGetDataSetByIDAttoANSCResponse
    {
        /// <summary>
        /// The result is a whole DataSet, which, like DataTable, writes its own schema. The set of
        /// tables a caller receives is defined by the data, not by this contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AllegatiGetDataSetByIDAttoANSCResult;

        public AllegatiGetDataSetByIDAttoANSCResponse()
        {
        }

        public AllegatiGetDataSetByIDAttoANSCResponse(System.Data.DataSet AllegatiGetDataSetByIDAttoANSCResult)
        {
            this.AllegatiGetDataSetByIDAttoANSCResult = AllegatiGetDataSetByIDAttoANSCResult;
        }
    }
    
    /// <summary>
    /// The body is otp, then the record, then a presence flag. The record again uses the aliased
    /// AttoStatoCivile type.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCAnteprimaAtto", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCAnteprimaAttoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public AttoStatoCivile Atto;
        
        /// <summary>
        /// As a bool this is always sent. Omitting it in the constructor is not possible, and the
        /// empty constructor yields false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public bool PresaVisione;

        public ProcedimentoInCorsoANSCAnteprimaAttoRequest()
        {
        }

        public ProcedimentoInCorsoANSCAnteprimaAttoRequest(LogonInfo LogonInfo, string otp, AttoStatoCivile Atto, bool PresaVisione)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.Atto = Atto;
            this.PresaVisione = PresaVisione;
        }
    }

    /// <summary>
    /// This preview operation returns plain ResponseInfo, not the ANSCResponseInfo returned by the
    /// validate and cancel operations.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCAnteprimaAttoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCAnteprimaAttoResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoANSCAnteprimaAttoResult;

        public ProcedimentoInCorsoANSCAnteprimaAttoResponse()
        {
        }

        public ProcedimentoInCorsoANSCAnteprimaAttoResponse(ResponseInfo ProcedimentoInCorsoANSCAnteprimaAttoResult)
        {
            this.ProcedimentoInCorsoANSCAnteprimaAttoResult = ProcedimentoInCorsoANSCAnteprimaAttoResult;
        }
    }
    
    /// <summary>
    /// The body matches ProcedimentoInCorsoANSCAnteprimaAttoRequest without the trailing
    /// PresaVisione element.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCAnteprimaAttestazione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCAnteprimaAttestazioneRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public AttoStatoCivile Atto;

        public ProcedimentoInCorsoANSCAnteprimaAttestazioneRequest()
        {
        }

        public ProcedimentoInCorsoANSCAnteprimaAttestazioneRequest(LogonInfo LogonInfo, string otp, AttoStatoCivile Atto)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.Atto = Atto;
        }
    }

    /// <summary>
    /// Same result type as the record preview response, ResponseInfo, under this operation's
    /// wrapper name.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCAnteprimaAttestazioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCAnteprimaAttestazioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ProcedimentoInCorsoANSCAnteprimaAttestazioneResult;

        public ProcedimentoInCorsoANSCAnteprimaAttestazioneResponse()
        {
        }

        public ProcedimentoInCorsoANSCAnteprimaAttestazioneResponse(ResponseInfo ProcedimentoInCorsoANSCAnteprimaAttestazioneResult)
        {
            this.ProcedimentoInCorsoANSCAnteprimaAttestazioneResult = ProcedimentoInCorsoANSCAnteprimaAttestazioneResult;
        }
    }
    
    /// <summary>
    /// Of all the requests here, this one has the most body elements: otp, an event identifier,
    /// file content as a string, and the list of declarants, in that order.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "ProcedimentoInCorsoANSCFirmaDichiaranti", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoANSCFirmaDichiarantiRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;
        
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IdEvento;
        
        /// <summary>
        /// The file content travels as a string element inside the XML body rather than as a binary
        /// attachment, so its full size is inlined into the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string fileBase64;
        
        /// <summary>
        /// The array is serialized element by element in array order. A null array and an empty
        /// array are two distinct values the caller can send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DichiaranteDati[] Dichiaranti;

        public ProcedimentoInCorsoANSCFirmaDichiarantiRequest()
        {
        }

        /// <summary>
        /// All five arguments are stored as given. The Dichiaranti array is kept by reference, so
        /// later edits the caller makes to its elements are visible when the message is written.
        /// </summary>
        public ProcedimentoInCorsoANSCFirmaDichiarantiRequest(LogonInfo LogonInfo, string otp, string IdEvento, string fileBase64, DichiaranteDati[] Dichiaranti)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IdEvento = IdEvento;
            this.fileBase64 = fileBase64;
            this.Dichiaranti = Dichiaranti;
        }
    }
}
