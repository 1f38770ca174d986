/*
 * Declares the SOAP message shapes for a set of service operations using WCF message contracts,
 * with one request class and one response class per operation. Each request sends the caller's
 * LogonInfo as a SOAP header and any operation argument as a single body element. Each response
 * has one body element named after the operation with a Result suffix. Both sides of a pair are
 * wrapped in an element named by WrapperName, so the attribute values fix the wire format, not the
 * class names. The classes hold only public fields and constructors and have no behaviour of their
 * own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

/// <summary>
/// IsWrapped = true puts the body members inside one element named by WrapperName. Changing that
/// name or WrapperNamespace changes the XML a peer must send or expect, so both ends have to agree
/// on it.
/// </summary>
[MessageContract(WrapperName = "GetDataSetSimpleDescription", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetSimpleDescriptionRequest
{
    /// <summary>
    /// As a MessageHeader, LogonInfo is written into the SOAP header and not the body, so it sits
    /// outside the wrapper element. Every request class here declares it the same way.
    /// </summary>
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;
    /// <summary>
    /// Codice is the only body member, so Order = 0 just places it first inside the wrapper. Its
    /// Namespace matches the wrapper's, so the element is qualified the same way.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public string Codice;

    /// <summary>
    /// The parameterless constructor leaves LogonInfo and Codice null until they are assigned. The
    /// second constructor sets both in one step.
    /// </summary>
    public GetDataSetSimpleDescriptionRequest() { }
    public GetDataSetSimpleDescriptionRequest(
                LogonInfo LogonInfo,
                string Codice)
    {
        // The parameters share the field names, so the this. prefix is what makes the assignment
        // target the field. Without it, each parameter would be assigned to itself and the fields
        // would stay null.
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

/// <summary>
/// The response wrapper is the request's WrapperName plus Response, and its single body element is
/// the Result field.
/// </summary>
[MessageContract(WrapperName = "GetDataSetSimpleDescriptionResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetSimpleDescriptionResponse
{
    /// <summary>
    /// This operation returns its value as a plain string element, unlike most responses here,
    /// which return a DataSet.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public string GetDataSetSimpleDescriptionResult;

    public GetDataSetSimpleDescriptionResponse() { }
    public GetDataSetSimpleDescriptionResponse(
                string GetDataSetSimpleDescriptionResult)
    {
        this.GetDataSetSimpleDescriptionResult = GetDataSetSimpleDescriptionResult;
    }
}

/// <summary>
/// GetSchema takes no argument beyond the LogonInfo header, so its body wrapper element carries no
/// child elements.
/// </summary>
[MessageContract(WrapperName = "GetSchema", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;

    public GetSchemaRequest() { }
    public GetSchemaRequest(
                LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "GetSchemaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaResponse
{
    /// <summary>
    /// The contract fixes only that a DataSet comes back. Which tables and columns it holds is
    /// decided by whatever code fills it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetSchemaResult;

    public GetSchemaResponse() { }
    public GetSchemaResponse(
                DataSet GetSchemaResult)
    {
        this.GetSchemaResult = GetSchemaResult;
    }
}

/// <summary>
/// GetSchemaDettagli has the same header-only shape as GetSchema. The two messages differ only in
/// their wrapper and result element names.
/// </summary>
[MessageContract(WrapperName = "GetSchemaDettagli", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaDettagliRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;

    public GetSchemaDettagliRequest() { }
    public GetSchemaDettagliRequest(
                LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "GetSchemaDettagliResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaDettagliResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetSchemaDettagliResult;

    public GetSchemaDettagliResponse() { }
    public GetSchemaDettagliResponse(
                DataSet GetSchemaDettagliResult)
    {
        this.GetSchemaDettagliResult = GetSchemaDettagliResult;
    }
}

/// <summary>
/// TestConnettivita also sends only the LogonInfo header, and its response returns a single bool
/// instead of data.
/// </summary>
[MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class TestConnettivitaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;

    public TestConnettivitaRequest() { }
    public TestConnettivitaRequest(
                LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class TestConnettivitaResponse
{
    /// <summary>
    /// When the response is built with the parameterless constructor, this result is false until
    /// assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public bool TestConnettivitaResult;

    public TestConnettivitaResponse() { }
    public TestConnettivitaResponse(
                bool TestConnettivitaResult)
    {
        this.TestConnettivitaResult = TestConnettivitaResult;
    }
}

/// <summary>
/// GetDataSet and GetDataSetSimple have identical request and response shapes. Only their wrapper
/// and result element names tell the two messages apart.
/// </summary>
[MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;
    /// <summary>
    /// Modulo is the one body argument and is serialized inside the GetDataSet wrapper, while
    /// LogonInfo goes to the header.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public TipoModulo Modulo;

    public GetDataSetRequest() { }
    public GetDataSetRequest(
                LogonInfo LogonInfo,
                TipoModulo Modulo)
    {
        this.LogonInfo = LogonInfo;
        this.Modulo = Modulo;
    }
}

[MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetDataSetResult;

    public GetDataSetResponse() { }
    public GetDataSetResponse(
                DataSet GetDataSetResult)
    {
        this.GetDataSetResult = GetDataSetResult;
    }
}

/// <summary>
/// This request has the same fields as GetDataSetRequest, so a caller can fill either one with the
/// same LogonInfo and TipoModulo values.
/// </summary>
[MessageContract(WrapperName = "GetDataSetSimple", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetSimpleRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public TipoModulo Modulo;

    public GetDataSetSimpleRequest() { }
    public GetDataSetSimpleRequest(
                LogonInfo LogonInfo,
                TipoModulo Modulo)
    {
        this.LogonInfo = LogonInfo;
        this.Modulo = Modulo;
    }
}

[MessageContract(WrapperName = "GetDataSetSimpleResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetSimpleResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetDataSetSimpleResult;

    public GetDataSetSimpleResponse() { }
    public GetDataSetSimpleResponse(
                DataSet GetDataSetSimpleResult)
    {
        this.GetDataSetSimpleResult = GetDataSetSimpleResult;
    }
}

/// <summary>
/// GetRaggruppamenti1 and GetRaggruppamenti2 are header-only requests that both return a DataSet.
/// The numeric suffix is part of every wrapper and result name, so both ends must keep it.
/// </summary>
[MessageContract(WrapperName = "GetRaggruppamenti1", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetRaggruppamenti1Request
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;

    public GetRaggruppamenti1Request() { }
    public GetRaggruppamenti1Request(
                LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "GetRaggruppamenti1Response", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetRaggruppamenti1Response
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetRaggruppamenti1Result;

    public GetRaggruppamenti1Response() { }
    public GetRaggruppamenti1Response(
                DataSet GetRaggruppamenti1Result)
    {
        this.GetRaggruppamenti1Result = GetRaggruppamenti1Result;
    }
}

[MessageContract(WrapperName = "GetRaggruppamenti2", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetRaggruppamenti2Request
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;

    public GetRaggruppamenti2Request() { }
    public GetRaggruppamenti2Request(
                LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "GetRaggruppamenti2Response", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetRaggruppamenti2Response
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetRaggruppamenti2Result;

    public GetRaggruppamenti2Response() { }
    public GetRaggruppamenti2Response(
                DataSet GetRaggruppamenti2Result)
    {
        this.GetRaggruppamenti2Result = GetRaggruppamenti2Result;
    }
}

/// <summary>
/// GetReportCertificazione takes a TipoDisponibilita argument, not a TipoModulo. Like the other
/// DataSet operations, it returns its result as the single body element of the response wrapper.
/// </summary>
[MessageContract(WrapperName = "GetReportCertificazione", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetReportCertificazioneRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")] public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public TipoDisponibilita Disponibilita;

    public GetReportCertificazioneRequest() { }
    public GetReportCertificazioneRequest(
                LogonInfo LogonInfo,
                TipoDisponibilita Disponibilita)
    {
        this.LogonInfo = LogonInfo;
        this.Disponibilita = Disponibilita;
    }
}

[MessageContract(WrapperName = "GetReportCertificazioneResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class GetReportCertificazioneResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)] public DataSet GetReportCertificazioneResult;

    public GetReportCertificazioneResponse() { }
    public GetReportCertificazioneResponse(
                DataSet GetReportCertificazioneResult)
    {
        // As in the other response classes, the value is stored without any check, so a null
        // DataSet passes through unchanged.
        this.GetReportCertificazioneResult = GetReportCertificazioneResult;
    }
}
