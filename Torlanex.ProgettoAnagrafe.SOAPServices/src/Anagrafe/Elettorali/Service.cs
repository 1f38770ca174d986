/*
 * Defines wrapped SOAP message contracts for a set of operations, and holds data only, with no
 * logic. Each request class sends a LogonInfo object as a SOAP header and its operation arguments
 * as ordered body elements. Each response class returns one result body element, a ResponseInfo in
 * every case but one, which is a DataSet. With IsWrapped set, the serializer puts the body members
 * inside an element named by WrapperName in the shared namespace. Every class has a parameterless
 * constructor and a field-setting constructor that chains to it through this().
 */
using System;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali;

// DinamicaBloccoListeChiudi

[MessageContract(WrapperName = "DinamicaBloccoListeChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaBloccoListeChiudiResponse
{
    /// <summary>
    /// Order = 0 makes this the first and only child of the DinamicaBloccoListeChiudiResponse
    /// wrapper element. Because IsWrapped is true, it sits inside that element, not directly under
    /// the SOAP body.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo DinamicaBloccoListeChiudiResult;

    /// <summary>
    /// Leaves the result field null until the caller assigns it.
    /// </summary>
    public DinamicaBloccoListeChiudiResponse() { }

    /// <summary>
    /// The parameter has the same name as the field, so the this. qualifier below is the only thing
    /// that tells the two apart in the assignment.
    /// </summary>
    public DinamicaBloccoListeChiudiResponse(ResponseInfo DinamicaBloccoListeChiudiResult) : this()
    {
        this.DinamicaBloccoListeChiudiResult = DinamicaBloccoListeChiudiResult;
    }
}

// DinamicaIIIChiudi

[MessageContract(WrapperName = "DinamicaIIIChiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaIIIChiudiRequest
{
    /// <summary>
    /// LogonInfo goes into the SOAP header, not the wrapped body. This class declares no body
    /// members, so the DinamicaIIIChiudi wrapper element it produces has no children from this
    /// class.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public DinamicaIIIChiudiRequest() { }

    /// <summary>
    /// Chaining to this() means any setup later added to the parameterless constructor also runs
    /// when the caller passes a LogonInfo.
    /// </summary>
    public DinamicaIIIChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

/// <summary>
/// The response wrapper name is the operation name with a Response suffix, which is how a reply to
/// DinamicaIIIChiudi is recognised on the wire.
/// </summary>
[MessageContract(WrapperName = "DinamicaIIIChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaIIIChiudiResponse
{
    /// <summary>
    /// No Name is given, so the serializer uses the field name as the element name. Renaming the
    /// field therefore changes the XML that clients expect.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo DinamicaIIIChiudiResult;

    public DinamicaIIIChiudiResponse() { }

    public DinamicaIIIChiudiResponse(ResponseInfo DinamicaIIIChiudiResult) : this()
    {
        this.DinamicaIIIChiudiResult = DinamicaIIIChiudiResult;
    }
}

// DinamicaDiciottenniChiudi

[MessageContract(WrapperName = "DinamicaDiciottenniChiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaDiciottenniChiudiRequest
{
    /// <summary>
    /// Same header-only shape as DinamicaIIIChiudiRequest: the wrapper element is sent empty, and
    /// the LogonInfo header is the only input.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public DinamicaDiciottenniChiudiRequest() { }

    public DinamicaDiciottenniChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "DinamicaDiciottenniChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaDiciottenniChiudiResponse
{
    /// <summary>
    /// The element name comes from this field's name, as in the other responses, so it must stay in
    /// step with the operation name DinamicaDiciottenniChiudi.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo DinamicaDiciottenniChiudiResult;

    public DinamicaDiciottenniChiudiResponse() { }

    public DinamicaDiciottenniChiudiResponse(ResponseInfo DinamicaDiciottenniChiudiResult) : this()
    {
        this.DinamicaDiciottenniChiudiResult = DinamicaDiciottenniChiudiResult;
    }
}

// DinamicaIChiudi

[MessageContract(WrapperName = "DinamicaIChiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaIChiudiRequest
{
    /// <summary>
    /// The header is the sole content of this request. A request built with the parameterless
    /// constructor sends it with LogonInfo left null.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public DinamicaIChiudiRequest() { }

    public DinamicaIChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "DinamicaIChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DinamicaIChiudiResponse
{
    /// <summary>
    /// Single result element at Order 0. ResponseInfo is declared in the common service models
    /// namespace and is shared by most responses here.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo DinamicaIChiudiResult;

    public DinamicaIChiudiResponse() { }

    public DinamicaIChiudiResponse(ResponseInfo DinamicaIChiudiResult) : this()
    {
        this.DinamicaIChiudiResult = DinamicaIChiudiResult;
    }
}

// StraordinariaIChiudi

[MessageContract(WrapperName = "StraordinariaIChiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StraordinariaIChiudiRequest
{
    /// <summary>
    /// Header-only request, like the Dinamica close requests above. Only the wrapper name
    /// distinguishes StraordinariaIChiudi from them on the wire.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public StraordinariaIChiudiRequest() { }

    public StraordinariaIChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "StraordinariaIChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StraordinariaIChiudiResponse
{
    /// <summary>
    /// As in every response class here, the result is the one body member, so its Order is 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo StraordinariaIChiudiResult;

    public StraordinariaIChiudiResponse() { }

    public StraordinariaIChiudiResponse(ResponseInfo StraordinariaIChiudiResult) : this()
    {
        this.StraordinariaIChiudiResult = StraordinariaIChiudiResult;
    }
}

// StraordinariaIIChiudi

[MessageContract(WrapperName = "StraordinariaIIChiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StraordinariaIIChiudiRequest
{
    /// <summary>
    /// LogonInfo is the only member and is sent as a header, so the StraordinariaIIChiudi body
    /// wrapper is empty.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public StraordinariaIIChiudiRequest() { }

    public StraordinariaIIChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "StraordinariaIIChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StraordinariaIIChiudiResponse
{
    /// <summary>
    /// The field name becomes the element name, so StraordinariaIIChiudiResult must match what
    /// clients read.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo StraordinariaIIChiudiResult;

    public StraordinariaIIChiudiResponse() { }

    public StraordinariaIIChiudiResponse(ResponseInfo StraordinariaIIChiudiResult) : this()
    {
        this.StraordinariaIIChiudiResult = StraordinariaIIChiudiResult;
    }
}

// StraordinariaIIIChiudi

[MessageContract(WrapperName = "StraordinariaIIIChiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StraordinariaIIIChiudiRequest
{
    /// <summary>
    /// Same header-only request shape as StraordinariaIIChiudiRequest, under the
    /// StraordinariaIIIChiudi wrapper name.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public StraordinariaIIIChiudiRequest() { }

    public StraordinariaIIIChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "StraordinariaIIIChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StraordinariaIIIChiudiResponse
{
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo StraordinariaIIIChiudiResult;

    public StraordinariaIIIChiudiResponse() { }

    /// <summary>
    /// Stores the given ResponseInfo reference in the field; the constructor does no checking, so a
    /// null argument leaves the result null.
    /// </summary>
    public StraordinariaIIIChiudiResponse(ResponseInfo StraordinariaIIIChiudiResult) : this()
    {
        this.StraordinariaIIIChiudiResult = StraordinariaIIIChiudiResult;
    }
}

// SemestraleFase3

[MessageContract(WrapperName = "SemestraleFase3", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase3Request
{
    /// <summary>
    /// Unlike the header-only requests above, this one also carries four body members after the
    /// LogonInfo header.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Body members are written in ascending Order: each number comes before its date, and the
    /// Generale pair (Order 0 and 1) comes before the Sezionale pair (Order 2 and 3).
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int VerbaleVariazioneListaGeneraleNr;

    /// <summary>
    /// DateTime is a value type, so this field can't be null. A request built with the
    /// parameterless constructor sends DateTime.MinValue here.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public DateTime VerbaleVariazioneListaGeneraleData;

    /// <summary>
    /// An int field defaults to 0, so an unset number is sent as 0, not left out.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 2)]
    public int VerbaleVariazioneListaSezionaleNr;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 3)]
    public DateTime VerbaleVariazioneListaSezionaleData;

    public SemestraleFase3Request() { }

    /// <summary>
    /// Arguments come in the same order as their Order values, so the constructor signature follows
    /// the wire layout. Neighbouring arguments share types, so swapping two of them still compiles.
    /// </summary>
    public SemestraleFase3Request(LogonInfo LogonInfo, int VerbaleVariazioneListaGeneraleNr, DateTime VerbaleVariazioneListaGeneraleData, int VerbaleVariazioneListaSezionaleNr, DateTime VerbaleVariazioneListaSezionaleData) : this()
    {
        this.LogonInfo = LogonInfo;
        this.VerbaleVariazioneListaGeneraleNr = VerbaleVariazioneListaGeneraleNr;
        this.VerbaleVariazioneListaGeneraleData = VerbaleVariazioneListaGeneraleData;
        this.VerbaleVariazioneListaSezionaleNr = VerbaleVariazioneListaSezionaleNr;
        this.VerbaleVariazioneListaSezionaleData = VerbaleVariazioneListaSezionaleData;
    }
}

[MessageContract(WrapperName = "SemestraleFase3Response", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase3Response
{
    /// <summary>
    /// Order 0 result element inside the SemestraleFase3Response wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo SemestraleFase3Result;

    public SemestraleFase3Response() { }

    public SemestraleFase3Response(ResponseInfo SemestraleFase3Result) : this()
    {
        this.SemestraleFase3Result = SemestraleFase3Result;
    }
}

// SemestraleFase2

[MessageContract(WrapperName = "SemestraleFase2", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase2Request
{
    /// <summary>
    /// SemestraleFase2Request has fourteen body members and the widest layout in the file.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Orders 0 to 3 form two number-and-date pairs, Iscrizione then Ristrutturazione, each an int
    /// followed by its DateTime, as in SemestraleFase3Request.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IscrizioneVerbaleNr;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public DateTime IscrizioneVerbaleData;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 2)]
    public int RistrutturazioneVerbaleNr;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 3)]
    public DateTime RistrutturazioneVerbaleData;

    /// <summary>
    /// A bool defaults to false, so any of the four flags at Orders 4, 5, 6 and 9 that is not set
    /// is sent as false.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 4)]
    public bool RiportaCancellatiIrreperibilita;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 5)]
    public bool SemestraleSezionaliRicompilate;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 6)]
    public bool SemestraleGeneraliRicompilate;

    /// <summary>
    /// The only reference-type body member. It stays null unless assigned, while every other body
    /// member always holds a value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 7)]
    public string SemestraleGeneraliRicompilateAutorizzazioneProtocollo;

    /// <summary>
    /// Non-nullable here, but the member with the same name in SemestraleFase2ChiudiRequest is
    /// DateTime?. This request therefore always sends some date for it, even when
    /// SemestraleGeneraliRicompilate is false.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 8)]
    public DateTime SemestraleGeneraliRicompilateAutorizzazioneData;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 9)]
    public bool RiaggiornaAreaCircolazione;

    /// <summary>
    /// Orders 10 to 13 form two more number-and-date pairs. With fourteen body members, the Order
    /// values run from 0 to 13 with no gaps.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 10)]
    public int RicompilazioneListeGeneraliNr;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 11)]
    public DateTime RicompilazioneListeGeneraliData;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 12)]
    public int RicompilazioneListeSezionaliNr;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 13)]
    public DateTime RicompilazioneListeSezionaliData;

    public SemestraleFase2Request() { }

    /// <summary>
    /// Takes the header and all fourteen body members by position, in Order sequence. Many
    /// neighbouring arguments share a type (int, DateTime or bool), so a misplaced argument
    /// compiles and only shows in the values that are sent.
    /// </summary>
    public SemestraleFase2Request(LogonInfo LogonInfo, int IscrizioneVerbaleNr, DateTime IscrizioneVerbaleData, int RistrutturazioneVerbaleNr, DateTime RistrutturazioneVerbaleData, bool RiportaCancellatiIrreperibilita, bool SemestraleSezionaliRicompilate, bool SemestraleGeneraliRicompilate, string SemestraleGeneraliRicompilateAutorizzazioneProtocollo, DateTime SemestraleGeneraliRicompilateAutorizzazioneData, bool RiaggiornaAreaCircolazione, int RicompilazioneListeGeneraliNr, DateTime RicompilazioneListeGeneraliData, int RicompilazioneListeSezionaliNr, DateTime RicompilazioneListeSezionaliData) : this()
    {
        this.LogonInfo = LogonInfo;
        this.IscrizioneVerbaleNr = IscrizioneVerbaleNr;
        this.IscrizioneVerbaleData = IscrizioneVerbaleData;
        this.RistrutturazioneVerbaleNr = RistrutturazioneVerbaleNr;
        this.RistrutturazioneVerbaleData = RistrutturazioneVerbaleData;
        this.RiportaCancellatiIrreperibilita = RiportaCancellatiIrreperibilita;
        this.SemestraleSezionaliRicompilate = SemestraleSezionaliRicompilate;
        this.SemestraleGeneraliRicompilate = SemestraleGeneraliRicompilate;
        this.SemestraleGeneraliRicompilateAutorizzazioneProtocollo = SemestraleGeneraliRicompilateAutorizzazioneProtocollo;
        this.SemestraleGeneraliRicompilateAutorizzazioneData = SemestraleGeneraliRicompilateAutorizzazioneData;
        this.RiaggiornaAreaCircolazione = RiaggiornaAreaCircolazione;
        this.RicompilazioneListeGeneraliNr = RicompilazioneListeGeneraliNr;
        this.RicompilazioneListeGeneraliData = RicompilazioneListeGeneraliData;
        this.RicompilazioneListeSezionaliNr = RicompilazioneListeSezionaliNr;
        this.RicompilazioneListeSezionaliData = RicompilazioneListeSezionaliData;
    }
}

[MessageContract(WrapperName = "SemestraleFase2Response", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase2Response
{
    /// <summary>
    /// Single ResponseInfo result at Order 0. The request's many inputs are answered by this one
    /// object.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo SemestraleFase2Result;

    public SemestraleFase2Response() { }

    public SemestraleFase2Response(ResponseInfo SemestraleFase2Result) : this()
    {
        this.SemestraleFase2Result = SemestraleFase2Result;
    }
}

// SemestraleFase2Chiudi

[MessageContract(WrapperName = "SemestraleFase2Chiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase2ChiudiRequest
{
    /// <summary>
    /// Only the LogonInfo header is shared with SemestraleFase2Request; the body members below are
    /// numbered on their own.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Order values here start again at 0. For example, SemestraleSezionaliRicompilate is at Order
    /// 1 here but Order 5 in SemestraleFase2Request, so the two layouts are not interchangeable.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public bool AggiornaDatiRicompilazioneListe;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public bool SemestraleSezionaliRicompilate;

    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 2)]
    public bool SemestraleGeneraliRicompilate;

    /// <summary>
    /// Reference type, null unless assigned, like the protocol string in SemestraleFase2Request.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 3)]
    public string SemestraleGeneraliRicompilateAutorizzazioneProtocollo;

    /// <summary>
    /// Nullable, unlike the member of the same name in SemestraleFase2Request, so it can hold no
    /// value at all.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 4)]
    public DateTime? SemestraleGeneraliRicompilateAutorizzazioneData;

    public SemestraleFase2ChiudiRequest() { }

    /// <summary>
    /// The date parameter is a non-nullable DateTime, which converts implicitly to DateTime?. An
    /// instance built through this constructor always has a date; leaving it null takes the
    /// parameterless constructor and then assigning the other fields directly.
    /// </summary>
    public SemestraleFase2ChiudiRequest(LogonInfo LogonInfo, bool AggiornaDatiRicompilazioneListe, bool SemestraleSezionaliRicompilate, bool SemestraleGeneraliRicompilate, string SemestraleGeneraliRicompilateAutorizzazioneProtocollo, DateTime SemestraleGeneraliRicompilateAutorizzazioneData) : this()
    {
        this.LogonInfo = LogonInfo;
        this.AggiornaDatiRicompilazioneListe = AggiornaDatiRicompilazioneListe;
        this.SemestraleSezionaliRicompilate = SemestraleSezionaliRicompilate;
        this.SemestraleGeneraliRicompilate = SemestraleGeneraliRicompilate;
        this.SemestraleGeneraliRicompilateAutorizzazioneProtocollo = SemestraleGeneraliRicompilateAutorizzazioneProtocollo;
        this.SemestraleGeneraliRicompilateAutorizzazioneData = SemestraleGeneraliRicompilateAutorizzazioneData;
    }
}

[MessageContract(WrapperName = "SemestraleFase2ChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase2ChiudiResponse
{
    /// <summary>
    /// Result element named after the operation, at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo SemestraleFase2ChiudiResult;

    public SemestraleFase2ChiudiResponse() { }

    public SemestraleFase2ChiudiResponse(ResponseInfo SemestraleFase2ChiudiResult) : this()
    {
        this.SemestraleFase2ChiudiResult = SemestraleFase2ChiudiResult;
    }
}

// SemestraleFase1Chiudi

[MessageContract(WrapperName = "SemestraleFase1Chiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase1ChiudiRequest
{
    /// <summary>
    /// Header-only request; SemestraleFase1Chiudi sends no body arguments, unlike
    /// SemestraleFase2Chiudi.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public SemestraleFase1ChiudiRequest() { }

    public SemestraleFase1ChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "SemestraleFase1ChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase1ChiudiResponse
{
    /// <summary>
    /// Same single-ResponseInfo shape as the other Semestrale responses.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo SemestraleFase1ChiudiResult;

    public SemestraleFase1ChiudiResponse() { }

    public SemestraleFase1ChiudiResponse(ResponseInfo SemestraleFase1ChiudiResult) : this()
    {
        this.SemestraleFase1ChiudiResult = SemestraleFase1ChiudiResult;
    }
}

// SemestraleFase3Chiudi

[MessageContract(WrapperName = "SemestraleFase3Chiudi", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase3ChiudiRequest
{
    /// <summary>
    /// Header-only request, while SemestraleFase3Request carries four body members; the two differ
    /// only in the Chiudi suffix of the wrapper name.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public SemestraleFase3ChiudiRequest() { }

    public SemestraleFase3ChiudiRequest(LogonInfo LogonInfo) : this()
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "SemestraleFase3ChiudiResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class SemestraleFase3ChiudiResponse
{
    /// <summary>
    /// Single result element at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo SemestraleFase3ChiudiResult;

    public SemestraleFase3ChiudiResponse() { }

    public SemestraleFase3ChiudiResponse(ResponseInfo SemestraleFase3ChiudiResult) : this()
    {
        this.SemestraleFase3ChiudiResult = SemestraleFase3ChiudiResult;
    }
}

// ManutenzioneRevisioneElimina

[MessageContract(WrapperName = "ManutenzioneRevisioneElimina", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ManutenzioneRevisioneEliminaRequest
{
    /// <summary>
    /// The caller is identified by the LogonInfo header, and the target record by IDRevisione in
    /// the body.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// A plain int with no range check in this class. The value is sent as given, including 0 or a
    /// negative number, and the parameterless constructor leaves it at 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDRevisione;

    public ManutenzioneRevisioneEliminaRequest() { }

    /// <summary>
    /// Sets both the header and the identifier, so one call builds a complete request.
    /// </summary>
    public ManutenzioneRevisioneEliminaRequest(LogonInfo LogonInfo, int IDRevisione) : this()
    {
        this.LogonInfo = LogonInfo;
        this.IDRevisione = IDRevisione;
    }
}

[MessageContract(WrapperName = "ManutenzioneRevisioneEliminaResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ManutenzioneRevisioneEliminaResponse
{
    /// <summary>
    /// The outcome comes back as a ResponseInfo, not as the deleted record.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo ManutenzioneRevisioneEliminaResult;

    public ManutenzioneRevisioneEliminaResponse() { }

    public ManutenzioneRevisioneEliminaResponse(ResponseInfo ManutenzioneRevisioneEliminaResult) : this()
    {
        this.ManutenzioneRevisioneEliminaResult = ManutenzioneRevisioneEliminaResult;
    }
}

// GetDataSetElettoraleStoricoByCittadino

[MessageContract(WrapperName = "GetDataSetElettoraleStoricoByCittadino", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetElettoraleStoricoByCittadinoRequest
{
    /// <summary>
    /// LogonInfo goes in the header, as in every request class in this file.
    /// </summary>
    [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// An int defaulting to 0, with no validation here. Any value, 0 included, is passed through to
    /// the service unchanged.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public GetDataSetElettoraleStoricoByCittadinoRequest() { }

    public GetDataSetElettoraleStoricoByCittadinoRequest(LogonInfo LogonInfo, int IDCittadino) : this()
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[MessageContract(WrapperName = "GetDataSetElettoraleStoricoByCittadinoResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetElettoraleStoricoByCittadinoResponse
{
    /// <summary>
    /// The only response in this file whose result is a DataSet rather than a ResponseInfo; the
    /// whole DataSet is serialized inside this one body element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetDataSetElettoraleStoricoByCittadinoResult;

    /// <summary>
    /// Leaves the DataSet reference null until it is assigned.
    /// </summary>
    public GetDataSetElettoraleStoricoByCittadinoResponse() { }

    /// <summary>
    /// Stores the given DataSet reference as is; tables or rows changed later through it show up in
    /// the response.
    /// </summary>
    public GetDataSetElettoraleStoricoByCittadinoResponse(DataSet GetDataSetElettoraleStoricoByCittadinoResult) : this()
    {
        this.GetDataSetElettoraleStoricoByCittadinoResult = GetDataSetElettoraleStoricoByCittadinoResult;
    }
}
