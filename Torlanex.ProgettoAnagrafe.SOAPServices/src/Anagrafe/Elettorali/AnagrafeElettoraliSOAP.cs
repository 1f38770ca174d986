/*
 * Defines the SOAP message shapes for a group of electoral-list service calls, built as WCF
 * message contracts. Each request class carries a LogonInfo in the SOAP header plus zero or more
 * body values, and each response class wraps exactly one result value. Every class is wrapped, so
 * its body members are serialized inside a single element named by WrapperName in the shared
 * namespace. Request wrapper names have no suffix, while each response wrapper name ends in
 * Response. Body members are written in ascending Order, so a value's position on the wire comes
 * from that number, not from field order in the source. Each class has an empty constructor that
 * leaves fields at their defaults, and a second constructor that copies each argument into the
 * field of the same name without checking it.
 */
using System.ServiceModel;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali
{
    /// <summary>
    /// Response carrying the citizen totals: the single body member holds a Totalizzatori value,
    /// and the class declares no header, so only the result travels in this message.
    /// </summary>
    [MessageContract(WrapperName = "TotaleCittadiniResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class TotaleCittadiniResponse
    {
        /// <summary>
        /// MessageBodyMember here and MessageBodyMemberAttribute elsewhere are the same attribute,
        /// because C# lets the Attribute suffix be dropped. No Name is set, so the XML element
        /// takes the field name, TotaleCittadiniResult. Renaming the field therefore changes the
        /// element the other side reads.
        /// </summary>
        [MessageBodyMember (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public Totalizzatori TotaleCittadiniResult;
        /// <summary>
        /// Leaves TotaleCittadiniResult null; the result can be assigned later through the public
        /// field.
        /// </summary>
        public TotaleCittadiniResponse()
        {
        }
        /// <summary>
        /// Stores the given totals unchecked, so a null argument is accepted and produces a
        /// response with a null result.
        /// </summary>
        public TotaleCittadiniResponse(Totalizzatori TotaleCittadiniResult)
        {
            this.TotaleCittadiniResult=TotaleCittadiniResult;
        }
    }

    /// <summary>
    /// Request for the half-yearly status: it declares no body members, so the SemestraleStato
    /// wrapper carries nothing. The call is identified only by that wrapper name and the LogonInfo
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "SemestraleStato",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class SemestraleStatoRequest
    {
        /// <summary>
        /// LogonInfo goes into the SOAP header rather than the body, so it sits outside the
        /// SemestraleStato wrapper. Every request class in this file declares this same header
        /// member in the same namespace.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        public SemestraleStatoRequest()
        {
        }
        /// <summary>
        /// Sets only the header value, since this request has no body to fill.
        /// </summary>
        public SemestraleStatoRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo=LogonInfo;
        }
    }

    /// <summary>
    /// Response to the half-yearly status request, returning a SemestraleFase value as its only
    /// body element.
    /// </summary>
    [MessageContract(WrapperName = "SemestraleStatoResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class SemestraleStatoResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public SemestraleFase SemestraleStatoResult;
        public SemestraleStatoResponse()
        {
        }
        /// <summary>
        /// Stores the phase value unchecked; null is accepted.
        /// </summary>
        public SemestraleStatoResponse(SemestraleFase SemestraleStatoResult)
        {
            this.SemestraleStatoResult=SemestraleStatoResult;
        }
    }

    /// <summary>
    /// Request for the extraordinary status of one election: after the header, it carries the
    /// election identifier as the body element IDElezione.
    /// </summary>
    [MessageContract(WrapperName = "StraordinariaStato",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class StraordinariaStatoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// The element is named IDElezione with an upper-case ID, while the Elezione list requests
        /// further down use IdElezione. Both names come from their fields, so they are distinct XML
        /// elements. Making the spellings match would change what is sent.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public int IDElezione;
        /// <summary>
        /// Leaves IDElezione at 0. A request built this way and sent unchanged therefore carries
        /// election identifier 0.
        /// </summary>
        public StraordinariaStatoRequest()
        {
        }
        public StraordinariaStatoRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo=LogonInfo;
            this.IDElezione=IDElezione;
        }
    }

    /// <summary>
    /// Response to StraordinariaStatoRequest, returning a StraordinariaFase value under the element
    /// StraordinariaStatoResult.
    /// </summary>
    [MessageContract(WrapperName = "StraordinariaStatoResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class StraordinariaStatoResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public StraordinariaFase StraordinariaStatoResult;
        public StraordinariaStatoResponse()
        {
        }
        /// <summary>
        /// Stores the phase value as given, without any check.
        /// </summary>
        public StraordinariaStatoResponse(StraordinariaFase StraordinariaStatoResult)
        {
            this.StraordinariaStatoResult=StraordinariaStatoResult;
        }
    }

    /// <summary>
    /// Same shape as StraordinariaStatoRequest: header plus IDElezione at Order 0. The two messages
    /// differ only in wrapper name, so that element name is the only thing on the wire that tells
    /// them apart.
    /// </summary>
    [MessageContract(WrapperName = "StraordinariaListeAggiunteStato",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class StraordinariaListeAggiunteStatoRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public int IDElezione;
        public StraordinariaListeAggiunteStatoRequest()
        {
        }
        /// <summary>
        /// Copies the header and the election identifier; any int, including 0 or a negative value,
        /// is accepted.
        /// </summary>
        public StraordinariaListeAggiunteStatoRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo=LogonInfo;
            this.IDElezione=IDElezione;
        }
    }

    /// <summary>
    /// Reuses StraordinariaFase as the result type, so both extraordinary status requests answer
    /// with the same structure under different element names.
    /// </summary>
    [MessageContract(WrapperName = "StraordinariaListeAggiunteStatoResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class StraordinariaListeAggiunteStatoResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public StraordinariaFase StraordinariaListeAggiunteStatoResult;
        public StraordinariaListeAggiunteStatoResponse()
        {
        }
        /// <summary>
        /// Stores the result unchecked.
        /// </summary>
        public StraordinariaListeAggiunteStatoResponse(StraordinariaFase StraordinariaListeAggiunteStatoResult)
        {
            this.StraordinariaListeAggiunteStatoResult=StraordinariaListeAggiunteStatoResult;
        }
    }

    /// <summary>
    /// Header-only request, like SemestraleStatoRequest. Its wrapper name,
    /// DinamicaStatoListaAggiunta, is all that distinguishes it from
    /// DinamicaStatoListaNormaleRequest.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaStatoListaAggiunta",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaStatoListaAggiuntaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        public DinamicaStatoListaAggiuntaRequest()
        {
        }
        public DinamicaStatoListaAggiuntaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo=LogonInfo;
        }
    }

    /// <summary>
    /// Response returning a DinamicaFase value as its single body element.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaStatoListaAggiuntaResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaStatoListaAggiuntaResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public DinamicaFase DinamicaStatoListaAggiuntaResult;
        public DinamicaStatoListaAggiuntaResponse()
        {
        }
        public DinamicaStatoListaAggiuntaResponse(DinamicaFase DinamicaStatoListaAggiuntaResult)
        {
            this.DinamicaStatoListaAggiuntaResult=DinamicaStatoListaAggiuntaResult;
        }
    }

    /// <summary>
    /// Header-only request with the wrapper DinamicaStatoListaNormale; its body is empty.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaStatoListaNormale",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaStatoListaNormaleRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        public DinamicaStatoListaNormaleRequest()
        {
        }
        public DinamicaStatoListaNormaleRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo=LogonInfo;
        }
    }

    /// <summary>
    /// Shares the DinamicaFase result type with DinamicaStatoListaAggiuntaResponse; only the
    /// wrapper and element names differ.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaStatoListaNormaleResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaStatoListaNormaleResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public DinamicaFase DinamicaStatoListaNormaleResult;
        public DinamicaStatoListaNormaleResponse()
        {
        }
        public DinamicaStatoListaNormaleResponse(DinamicaFase DinamicaStatoListaNormaleResult)
        {
            this.DinamicaStatoListaNormaleResult=DinamicaStatoListaNormaleResult;
        }
    }

    /// <summary>
    /// Request carrying a deadline date and a semester value after the header. Order 0 and Order 1
    /// place DataScadenzaTermine before Semestre inside the SemestraleFase1 wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SemestraleFase1",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class SemestraleFase1Request
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// DateTime is a value type, so this field can never be null. A request made with the empty
        /// constructor holds DateTime.MinValue here until the field is assigned.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime DataScadenzaTermine;
        /// <summary>
        /// Semestre is at Order 1, after the date. Swapping the two Order values would swap the
        /// positions of the two elements in the body.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public TipoSemestre Semestre;
        public SemestraleFase1Request()
        {
        }
        /// <summary>
        /// Copies all three values; nothing checks whether the date and the semester fit together.
        /// </summary>
        public SemestraleFase1Request(LogonInfo LogonInfo, System.DateTime DataScadenzaTermine, TipoSemestre Semestre)
        {
            this.LogonInfo=LogonInfo;
            this.DataScadenzaTermine=DataScadenzaTermine;
            this.Semestre=Semestre;
        }
    }

    [MessageContract(WrapperName = "SemestraleFase1Response",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class SemestraleFase1Response
    {
        /// <summary>
        /// The element name comes from the field: SemestraleFase1Result.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo SemestraleFase1Result;
        public SemestraleFase1Response()
        {
        }
        public SemestraleFase1Response(ResponseInfo SemestraleFase1Result)
        {
            this.SemestraleFase1Result=SemestraleFase1Result;
        }
    }

    /// <summary>
    /// Request identified by a report date and number plus one flag. Compared with
    /// DinamicaIRequest, it adds ForzaGestioneCambioAreaCircolazione at Order 2.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaII",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIIRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// VerbaleData at Order 0 followed by VerbaleNr at Order 1 is the same leading pair that
        /// DinamicaIRequest uses.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime VerbaleData;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public int VerbaleNr;
        /// <summary>
        /// A bool defaults to false, so a request built with the empty constructor sends false for
        /// this flag unless it is set.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 2)]
        public bool ForzaGestioneCambioAreaCircolazione;
        public DinamicaIIRequest()
        {
        }
        /// <summary>
        /// Example: new DinamicaIIRequest(logon, date, 12, true) puts logon in the header and
        /// writes, in this order inside the DinamicaII wrapper: VerbaleData, VerbaleNr 12, and the
        /// flag true.
        /// </summary>
        public DinamicaIIRequest(LogonInfo LogonInfo, System.DateTime VerbaleData, int VerbaleNr, bool ForzaGestioneCambioAreaCircolazione)
        {
            this.LogonInfo=LogonInfo;
            this.VerbaleData=VerbaleData;
            this.VerbaleNr=VerbaleNr;
            this.ForzaGestioneCambioAreaCircolazione=ForzaGestioneCambioAreaCircolazione;
        }
    }

    /// <summary>
    /// Response to DinamicaIIRequest, wrapping a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIIResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo DinamicaIIResult;
        public DinamicaIIResponse()
        {
        }
        public DinamicaIIResponse(ResponseInfo DinamicaIIResult)
        {
            this.DinamicaIIResult=DinamicaIIResult;
        }
    }

    /// <summary>
    /// Request with only a report date and number after the header.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaI",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime VerbaleData;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public int VerbaleNr;
        /// <summary>
        /// Leaves VerbaleNr at 0 and VerbaleData at DateTime.MinValue until they are assigned.
        /// </summary>
        public DinamicaIRequest()
        {
        }
        /// <summary>
        /// Copies the header, the date and the number as given.
        /// </summary>
        public DinamicaIRequest(LogonInfo LogonInfo, System.DateTime VerbaleData, int VerbaleNr)
        {
            this.LogonInfo=LogonInfo;
            this.VerbaleData=VerbaleData;
            this.VerbaleNr=VerbaleNr;
        }
    }

    /// <summary>
    /// Response to DinamicaIRequest, returned under the element DinamicaIResult.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo DinamicaIResult;
        public DinamicaIResponse()
        {
        }
        public DinamicaIResponse(ResponseInfo DinamicaIResult)
        {
            this.DinamicaIResult=DinamicaIResult;
        }
    }

    /// <summary>
    /// Request carrying one date and five separate report numbers, one per int field, at Order 0
    /// through 5 inside the DinamicaIListeAggiunte wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIListeAggiunte",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIListeAggiunteRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime VerbaleData;
        /// <summary>
        /// The five report numbers are independent ints with no grouping type, so each one is its
        /// own element. Any number not assigned is sent as 0.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public int VerbaleNrTrentinoAltoAdige;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 2)]
        public int VerbaleNrValleAosta;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 3)]
        public int VerbaleNrComunitariComunali;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 4)]
        public int VerbaleNrComunitariParlamento;
        /// <summary>
        /// Order 5 is the last body position here. The Elezione variants append IdElezione at Order
        /// 6, which leaves the first six positions the same as in this request.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 5)]
        public int VerbaleNrBolzano;
        public DinamicaIListeAggiunteRequest()
        {
        }
        /// <summary>
        /// Parameters follow the Order values: the date, then the five numbers. All five numbers
        /// are int, so passing two of them in swapped positions still compiles and is not caught.
        /// Named arguments guard against this.
        /// </summary>
        public DinamicaIListeAggiunteRequest(LogonInfo LogonInfo, System.DateTime VerbaleData, int VerbaleNrTrentinoAltoAdige, int VerbaleNrValleAosta, int VerbaleNrComunitariComunali, int VerbaleNrComunitariParlamento, int VerbaleNrBolzano)
        {
            this.LogonInfo=LogonInfo;
            this.VerbaleData=VerbaleData;
            this.VerbaleNrTrentinoAltoAdige=VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta=VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali=VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento=VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano=VerbaleNrBolzano;
        }
    }

    /// <summary>
    /// Response to DinamicaIListeAggiunteRequest, wrapping a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIListeAggiunteResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIListeAggiunteResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo DinamicaIListeAggiunteResult;
        public DinamicaIListeAggiunteResponse()
        {
        }
        public DinamicaIListeAggiunteResponse(ResponseInfo DinamicaIListeAggiunteResult)
        {
            this.DinamicaIListeAggiunteResult=DinamicaIListeAggiunteResult;
        }
    }

    /// <summary>
    /// Same as DinamicaIListeAggiunteRequest, with an election identifier added at Order 6 and its
    /// own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIListeAggiunteElezione",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIListeAggiunteElezioneRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime VerbaleData;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public int VerbaleNrTrentinoAltoAdige;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 2)]
        public int VerbaleNrValleAosta;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 3)]
        public int VerbaleNrComunitariComunali;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 4)]
        public int VerbaleNrComunitariParlamento;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 5)]
        public int VerbaleNrBolzano;
        /// <summary>
        /// IdElezione is spelled with a mixed-case Id, so its element name differs from IDElezione
        /// in the extraordinary status requests.
        /// </summary>
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 6)]
        public int IdElezione;
        public DinamicaIListeAggiunteElezioneRequest()
        {
        }
        /// <summary>
        /// Example: with VerbaleNrBolzano 7 and IdElezione 3, the body ends with VerbaleNrBolzano 7
        /// at Order 5, followed by IdElezione 3 at Order 6.
        /// </summary>
        public DinamicaIListeAggiunteElezioneRequest(LogonInfo LogonInfo, System.DateTime VerbaleData, int VerbaleNrTrentinoAltoAdige, int VerbaleNrValleAosta, int VerbaleNrComunitariComunali, int VerbaleNrComunitariParlamento, int VerbaleNrBolzano, int IdElezione)
        {
            this.LogonInfo=LogonInfo;
            this.VerbaleData=VerbaleData;
            this.VerbaleNrTrentinoAltoAdige=VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta=VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali=VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento=VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano=VerbaleNrBolzano;
            this.IdElezione=IdElezione;
        }
    }

    /// <summary>
    /// Response to DinamicaIListeAggiunteElezioneRequest, with a single ResponseInfo element.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIListeAggiunteElezioneResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIListeAggiunteElezioneResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo DinamicaIListeAggiunteElezioneResult;
        public DinamicaIListeAggiunteElezioneResponse()
        {
        }
        public DinamicaIListeAggiunteElezioneResponse(ResponseInfo DinamicaIListeAggiunteElezioneResult)
        {
            this.DinamicaIListeAggiunteElezioneResult=DinamicaIListeAggiunteElezioneResult;
        }
    }

    /// <summary>
    /// Matches DinamicaIListeAggiunteRequest member for member and Order for Order. Only the
    /// wrapper name DinamicaIIListeAggiunte separates the two messages.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIListeAggiunte",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIIListeAggiunteRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime VerbaleData;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public int VerbaleNrTrentinoAltoAdige;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 2)]
        public int VerbaleNrValleAosta;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 3)]
        public int VerbaleNrComunitariComunali;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 4)]
        public int VerbaleNrComunitariParlamento;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 5)]
        public int VerbaleNrBolzano;
        /// <summary>
        /// Leaves the date at DateTime.MinValue and all five numbers at 0.
        /// </summary>
        public DinamicaIIListeAggiunteRequest()
        {
        }
        /// <summary>
        /// Copies each argument into its field, in declaration order, without checking any value.
        /// </summary>
        public DinamicaIIListeAggiunteRequest(LogonInfo LogonInfo, System.DateTime VerbaleData, int VerbaleNrTrentinoAltoAdige, int VerbaleNrValleAosta, int VerbaleNrComunitariComunali, int VerbaleNrComunitariParlamento, int VerbaleNrBolzano)
        {
            this.LogonInfo=LogonInfo;
            this.VerbaleData=VerbaleData;
            this.VerbaleNrTrentinoAltoAdige=VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta=VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali=VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento=VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano=VerbaleNrBolzano;
        }
    }

    /// <summary>
    /// Response to DinamicaIIListeAggiunteRequest, wrapping a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIListeAggiunteResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIIListeAggiunteResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo DinamicaIIListeAggiunteResult;
        public DinamicaIIListeAggiunteResponse()
        {
        }
        public DinamicaIIListeAggiunteResponse(ResponseInfo DinamicaIIListeAggiunteResult)
        {
            this.DinamicaIIListeAggiunteResult=DinamicaIIListeAggiunteResult;
        }
    }

    /// <summary>
    /// The II counterpart of DinamicaIListeAggiunteElezioneRequest: the same seven body members in
    /// the same Order, differing only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIListeAggiunteElezione",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIIListeAggiunteElezioneRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public System.DateTime VerbaleData;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 1)]
        public int VerbaleNrTrentinoAltoAdige;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 2)]
        public int VerbaleNrValleAosta;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 3)]
        public int VerbaleNrComunitariComunali;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 4)]
        public int VerbaleNrComunitariParlamento;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 5)]
        public int VerbaleNrBolzano;
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 6)]
        public int IdElezione;
        public DinamicaIIListeAggiunteElezioneRequest()
        {
        }
        /// <summary>
        /// Copies all eight values, with the header first and the election identifier last.
        /// </summary>
        public DinamicaIIListeAggiunteElezioneRequest(LogonInfo LogonInfo, System.DateTime VerbaleData, int VerbaleNrTrentinoAltoAdige, int VerbaleNrValleAosta, int VerbaleNrComunitariComunali, int VerbaleNrComunitariParlamento, int VerbaleNrBolzano, int IdElezione)
        {
            this.LogonInfo=LogonInfo;
            this.VerbaleData=VerbaleData;
            this.VerbaleNrTrentinoAltoAdige=VerbaleNrTrentinoAltoAdige;
            this.VerbaleNrValleAosta=VerbaleNrValleAosta;
            this.VerbaleNrComunitariComunali=VerbaleNrComunitariComunali;
            this.VerbaleNrComunitariParlamento=VerbaleNrComunitariParlamento;
            this.VerbaleNrBolzano=VerbaleNrBolzano;
            this.IdElezione=IdElezione;
        }
    }

    /// <summary>
    /// Returns a ResponseInfo under the element DinamicaIIListeAggiunteElezioneResult, which takes
    /// its name from the field.
    /// </summary>
    [MessageContract(WrapperName = "DinamicaIIListeAggiunteElezioneResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class DinamicaIIListeAggiunteElezioneResponse
    {
        [MessageBodyMemberAttribute (Namespace = "http://www.vendor.example/webservice/progettoanagrafe",
            Order = 0)]
        public ResponseInfo DinamicaIIListeAggiunteElezioneResult;
        public DinamicaIIListeAggiunteElezioneResponse()
        {
        }
        /// <summary>
        /// Stores the result unchecked; null is accepted.
        /// </summary>
        public DinamicaIIListeAggiunteElezioneResponse(ResponseInfo DinamicaIIListeAggiunteElezioneResult)
        {
            this.DinamicaIIListeAggiunteElezioneResult=DinamicaIIListeAggiunteElezioneResult;
        }
    }
}
