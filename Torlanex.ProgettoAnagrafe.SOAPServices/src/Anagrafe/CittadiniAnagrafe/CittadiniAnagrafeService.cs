/*
 * Declares the SOAP message contracts that WCF uses to build and read the XML for each registry
 * lookup, one request class and one response class per operation. Every request carries a
 * LogonInfo object as a SOAP header and its lookup key (a citizen id, a numeric code or a document
 * number) as a body element. Every response wraps one result, which is a number, a string, a
 * domain record, a ResponseInfo or a DataSet. All wrappers share one XML namespace, so only the
 * wrapper names tell the operations apart on the wire.
 */
using System.ComponentModel;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

/// <summary>
/// Response for the widowhood lookup, which returns a single integer. With IsWrapped set, the body
/// element is named by WrapperName and not by the class, so renaming the class leaves the XML
/// unchanged, while changing WrapperName or the namespace changes what the peer must match.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "GetVedovanzaLastResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetVedovanzaLastResponse
{
    /// <summary>
    /// Order places this element inside the wrapper. With only one body member it has no effect,
    /// but the serializer still expects an explicit namespace that matches the wrapper's.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int GetVedovanzaLastResult;

    /// <summary>
    /// The serializer creates the contract through this parameterless constructor and then sets the
    /// public fields. If it is removed, deserialization fails; if it is used directly, the result
    /// stays at 0.
    /// </summary>
    public GetVedovanzaLastResponse()
    {
    }

    public GetVedovanzaLastResponse(int GetVedovanzaLastResult)
    {
        // The parameter has the same name as the field, so the "this." qualifier is required;
        // without it the parameter would be assigned to itself and the field would stay 0.
        this.GetVedovanzaLastResult = GetVedovanzaLastResult;
    }
}

/// <summary>
/// Request for the latest marriage of a citizen. Its wrapper name is the bare operation name with
/// no "Request" suffix, which is the element the peer receives.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetMatrimonioLast", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMatrimonioLastRequest
{
    /// <summary>
    /// MessageHeader puts the credentials into the SOAP header and not into the body wrapper, so
    /// they travel apart from the operation's arguments in every request in this file.
    /// </summary>
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    /// <summary>
    /// Key of the citizen being looked up, and the only body element, at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public GetMatrimonioLastRequest()
    {
    }

    /// <summary>
    /// Convenience constructor for callers. Each argument lands in the field with the same name
    /// through the "this." qualifier.
    /// </summary>
    public GetMatrimonioLastRequest(LogonInfo LogonInfo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetMatrimonioLastResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMatrimonioLastResponse
{
    /// <summary>
    /// Integer result of the marriage lookup. It is 0 when built through the parameterless
    /// constructor and nothing sets it afterwards.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int GetMatrimonioLastResult;

    public GetMatrimonioLastResponse()
    {
    }

    public GetMatrimonioLastResponse(int GetMatrimonioLastResult)
    {
        this.GetMatrimonioLastResult = GetMatrimonioLastResult;
    }
}

/// <summary>
/// Request for the last read identity card of a citizen. Its shape (header, citizen id, status) is
/// the same as GetCartaIdentitaLastRequest, and only the wrapper name decides which operation is
/// called.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetCartaIdentitaLastReaded", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetCartaIdentitaLastReadedRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;
    /// <summary>
    /// Order 1 puts the card status after IDCittadino in the body. Swapping the Order values
    /// changes the element order that the peer parses.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Common.Models.Base.StatusCarta Status;

    /// <summary>
    /// The argument order follows the field declarations, so a call such as new
    /// GetCartaIdentitaLastReadedRequest(info, 42, status) sends 42 as IDCittadino and status as
    /// the second body element.
    /// </summary>
    public GetCartaIdentitaLastReadedRequest(LogonInfo LogonInfo, int IDCittadino, Common.Models.Base.StatusCarta Status)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
        this.Status = Status;
    }

    /// <summary>
    /// Parameterless constructor used by the serializer. Status then holds the enum's default value
    /// until it is set.
    /// </summary>
    public GetCartaIdentitaLastReadedRequest()
    {
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetCartaIdentitaLastReadedResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetCartaIdentitaLastReadedResponse
{
    /// <summary>
    /// Returns the full identity-card record, while the sibling GetCartaIdentitaLast operation
    /// returns only a string.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiCartaIdentita GetCartaIdentitaLastReadedResult;

    public GetCartaIdentitaLastReadedResponse()
    {
    }

    public GetCartaIdentitaLastReadedResponse(DatiCartaIdentita GetCartaIdentitaLastReadedResult)
    {
        this.GetCartaIdentitaLastReadedResult = GetCartaIdentitaLastReadedResult;
    }
}

/// <summary>
/// Request for the latest identity card. Its fields and their Order values match the "LastReaded"
/// request exactly, so a caller that sets the wrong type reaches the other operation without any
/// compile error.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetCartaIdentitaLast", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetCartaIdentitaLastRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Common.Models.Base.StatusCarta Status;

    public GetCartaIdentitaLastRequest(LogonInfo LogonInfo, int IDCittadino, Common.Models.Base.StatusCarta Status)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
        this.Status = Status;
    }

    public GetCartaIdentitaLastRequest()
    {
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetCartaIdentitaLastResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetCartaIdentitaLastResponse
{
    /// <summary>
    /// The result is a plain string, unlike the DatiCartaIdentita that the card lookups by number
    /// and by "LastReaded" return. Callers get only this value, not the whole record.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string GetCartaIdentitaLastResult;

    public GetCartaIdentitaLastResponse(string GetCartaIdentitaLastResult)
    {
        this.GetCartaIdentitaLastResult = GetCartaIdentitaLastResult;
    }

    public GetCartaIdentitaLastResponse()
    {
    }
}

/// <summary>
/// Request for the latest divorce of a citizen, keyed by IDCittadino like the marriage request
/// above.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDivorzioLast", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDivorzioLastRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public GetDivorzioLastRequest()
    {
    }

    public GetDivorzioLastRequest(LogonInfo LogonInfo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDivorzioLastResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDivorzioLastResponse
{
    /// <summary>
    /// Integer result of the latest-divorce lookup. It defaults to 0 when the object is built
    /// empty.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int GetDivorzioLastResult;

    public GetDivorzioLastResponse()
    {
    }

    public GetDivorzioLastResponse(int GetDivorzioLastResult)
    {
        this.GetDivorzioLastResult = GetDivorzioLastResult;
    }
}

/// <summary>
/// Request for one divorce record. Its key field is called Codice, not IDCittadino, and is still a
/// single int body element at Order 0.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDivorzio", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDivorzioRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetDivorzioRequest()
    {
    }

    public GetDivorzioRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDivorzioResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDivorzioResponse
{
    /// <summary>
    /// Full divorce record. It is null after the parameterless constructor.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiDivorzio GetDivorzioResult;

    public GetDivorzioResponse()
    {
    }

    public GetDivorzioResponse(DatiDivorzio GetDivorzioResult)
    {
        this.GetDivorzioResult = GetDivorzioResult;
    }
}

/// <summary>
/// Request for one marriage record, keyed by Codice in the same shape as the divorce request.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetMatrimonio", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMatrimonioRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetMatrimonioRequest()
    {
    }

    public GetMatrimonioRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetMatrimonioResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMatrimonioResponse
{
    /// <summary>
    /// Full marriage record. It is null when the object is built empty.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiMatrimonio GetMatrimonioResult;

    public GetMatrimonioResponse()
    {
    }

    public GetMatrimonioResponse(DatiMatrimonio GetMatrimonioResult)
    {
        this.GetMatrimonioResult = GetMatrimonioResult;
    }
}

/// <summary>
/// Request for one civil union record, keyed by Codice.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetUnioneCivile", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetUnioneCivileRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetUnioneCivileRequest()
    {
    }

    public GetUnioneCivileRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetUnioneCivileResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetUnioneCivileResponse
{
    /// <summary>
    /// The civil union result uses the DatiMatrimonio type, so it is read through the same record
    /// type as a marriage.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiMatrimonio GetUnioneCivileResult;

    public GetUnioneCivileResponse()
    {
    }

    public GetUnioneCivileResponse(DatiMatrimonio GetUnioneCivileResult)
    {
        this.GetUnioneCivileResult = GetUnioneCivileResult;
    }
}

/// <summary>
/// Request for an identity card by its document number, the only string key among these requests.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetCartaIdentita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetCartaIdentitaRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    /// <summary>
    /// Document number sent as a string body element. It stays null when set through the
    /// parameterless constructor.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string Numero;

    public GetCartaIdentitaRequest()
    {
    }

    public GetCartaIdentitaRequest(LogonInfo LogonInfo, string Numero)
    {
        this.LogonInfo = LogonInfo;
        this.Numero = Numero;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetCartaIdentitaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetCartaIdentitaResponse
{
    /// <summary>
    /// Full identity-card record for the given number, the same type that the "LastReaded" response
    /// returns.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiCartaIdentita GetCartaIdentitaResult;

    public GetCartaIdentitaResponse()
    {
    }

    public GetCartaIdentitaResponse(DatiCartaIdentita GetCartaIdentitaResult)
    {
        this.GetCartaIdentitaResult = GetCartaIdentitaResult;
    }
}

/// <summary>
/// Request for the last spouse of the entity identified by Codice.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetUltimoConiuge", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetUltimoConiugeRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetUltimoConiugeRequest()
    {
    }

    public GetUltimoConiugeRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetUltimoConiugeResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetUltimoConiugeResponse
{
    /// <summary>
    /// Wrapped in ResponseInfo and not in a domain record type, so callers read the outcome through
    /// that type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo GetUltimoConiugeResult;

    public GetUltimoConiugeResponse()
    {
    }

    public GetUltimoConiugeResponse(ResponseInfo GetUltimoConiugeResult)
    {
        this.GetUltimoConiugeResult = GetUltimoConiugeResult;
    }
}

/// <summary>
/// Request that returns divorce data as a DataSet and not as a typed record, keyed by Codice.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDivorziDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDivorziDataSetRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetDivorziDataSetRequest()
    {
    }

    public GetDivorziDataSetRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDivorziDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDivorziDataSetResponse
{
    /// <summary>
    /// DataSet implements IXmlSerializable, so it goes into the body as its own XML rather than as
    /// a data-contract object. Readers must handle the table layout themselves.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetDivorziDataSetResult;

    public GetDivorziDataSetResponse()
    {
    }

    public GetDivorziDataSetResponse(DataSet GetDivorziDataSetResult)
    {
        this.GetDivorziDataSetResult = GetDivorziDataSetResult;
    }
}

/// <summary>
/// Request for de facto cohabitations, keyed by Codice and answered with a DataSet.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetConvivenzeDiFatto", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetConvivenzeDiFattoRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetConvivenzeDiFattoRequest()
    {
    }

    public GetConvivenzeDiFattoRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetConvivenzeDiFattoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetConvivenzeDiFattoResponse
{
    /// <summary>
    /// Cohabitation rows come back as a DataSet. It is null when nothing sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetConvivenzeDiFattoResult;

    public GetConvivenzeDiFattoResponse()
    {
    }

    public GetConvivenzeDiFattoResponse(DataSet GetConvivenzeDiFattoResult)
    {
        this.GetConvivenzeDiFattoResult = GetConvivenzeDiFattoResult;
    }
}

/// <summary>
/// Request for marriage data as a DataSet. It sits beside GetMatrimonioRequest, which returns a
/// typed DatiMatrimonio for the same kind of key.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetMatrimonioDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMatrimonioDataSetRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetMatrimonioDataSetRequest()
    {
    }

    public GetMatrimonioDataSetRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetMatrimonioDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMatrimonioDataSetResponse
{
    /// <summary>
    /// DataSet form of the marriage data, read in the same table-based way as the other DataSet
    /// results.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetMatrimonioDataSetResult;

    public GetMatrimonioDataSetResponse()
    {
    }

    public GetMatrimonioDataSetResponse(DataSet GetMatrimonioDataSetResult)
    {
        this.GetMatrimonioDataSetResult = GetMatrimonioDataSetResult;
    }
}

/// <summary>
/// Request for civil union data as a DataSet, next to the typed GetUnioneCivileRequest.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetUnioneCivileDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetUnioneCivileDataSetRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetUnioneCivileDataSetRequest()
    {
    }

    public GetUnioneCivileDataSetRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetUnioneCivileDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetUnioneCivileDataSetResponse
{
    /// <summary>
    /// DataSet form of the civil union data. It is null after the parameterless constructor.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetUnioneCivileDataSetResult;

    public GetUnioneCivileDataSetResponse()
    {
    }

    public GetUnioneCivileDataSetResponse(DataSet GetUnioneCivileDataSetResult)
    {
        this.GetUnioneCivileDataSetResult = GetUnioneCivileDataSetResult;
    }
}

/// <summary>
/// Request for a death record, keyed by Codice in the same header-plus-int shape as the other
/// Codice requests.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDecesso", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDecessoRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public GetDecessoRequest()
    {
    }

    public GetDecessoRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDecessoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDecessoResponse
{
    /// <summary>
    /// Typed death record. It is null when the response is built without arguments.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiDecesso GetDecessoResult;

    public GetDecessoResponse()
    {
    }

    public GetDecessoResponse(DatiDecesso GetDecessoResult)
    {
        this.GetDecessoResult = GetDecessoResult;
    }
}
