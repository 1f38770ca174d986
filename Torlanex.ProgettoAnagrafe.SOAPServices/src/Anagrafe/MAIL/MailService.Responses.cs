/*
 * Defines the SOAP reply messages for the MAIL operations, one per request class, each wrapped in
 * an element named after the operation plus a Response suffix. Each holds a single body member
 * named after the operation plus a Result suffix. Sincronizza gets a ResponseInfo, the two lookups
 * get a DataSet, and GetIndirizziEmailKSD gets an array of strings. Each constructor stores its
 * argument unchanged, and the empty ones leave the reference null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ServiceModel;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL;

/// <summary>
/// Wraps the ResponseInfo that reports the result of Sincronizza.
/// </summary>
[MessageContract(WrapperName = "SincronizzaResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class SincronizzaResponse
{
    public SincronizzaResponse() { }
    public SincronizzaResponse(CommonServiceModels.ResponseInfo SincronizzaResult)
    {
        this.SincronizzaResult = SincronizzaResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo SincronizzaResult;
}

/// <summary>
/// Holds the DataSet selected by Modulo and ID; null until assigned.
/// </summary>
[MessageContract(WrapperName = "MAILGetDataSetByIDRiferimentoDocumentaleResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MAILGetDataSetByIDRiferimentoDocumentaleResponse
{
    public MAILGetDataSetByIDRiferimentoDocumentaleResponse() { }
    public MAILGetDataSetByIDRiferimentoDocumentaleResponse(System.Data.DataSet MAILGetDataSetByIDRiferimentoDocumentaleResult)
    {
        this.MAILGetDataSetByIDRiferimentoDocumentaleResult = MAILGetDataSetByIDRiferimentoDocumentaleResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet MAILGetDataSetByIDRiferimentoDocumentaleResult;
}

/// <summary>
/// Holds the DataSet selected by Tipo, Modulo and IDCittadino.
/// </summary>
[MessageContract(WrapperName = "MAILGetDataSetByIDCittadinoResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MAILGetDataSetByIDCittadinoResponse
{
    public MAILGetDataSetByIDCittadinoResponse() { }
    public MAILGetDataSetByIDCittadinoResponse(System.Data.DataSet MAILGetDataSetByIDCittadinoResult)
    {
        this.MAILGetDataSetByIDCittadinoResult = MAILGetDataSetByIDCittadinoResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet MAILGetDataSetByIDCittadinoResult;
}


/// <summary>
/// The only reply in these files whose result is an array instead of a single object or value.
/// </summary>
[MessageContract(WrapperName = "GetIndirizziEmailKSDResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetIndirizziEmailKSDResponse
{
    public GetIndirizziEmailKSDResponse() { }
    /// <summary>
    /// Keeps the reference to the array it receives, so changes to that array through the caller's
    /// reference show up here.
    /// </summary>
    public GetIndirizziEmailKSDResponse(string[] GetIndirizziEmailKSDResult)
    {
        this.GetIndirizziEmailKSDResult = GetIndirizziEmailKSDResult;
    }

    /// <summary>
    /// Null when the empty constructor is used, so reading code should handle null as well as an
    /// empty array.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string[] GetIndirizziEmailKSDResult;
}
