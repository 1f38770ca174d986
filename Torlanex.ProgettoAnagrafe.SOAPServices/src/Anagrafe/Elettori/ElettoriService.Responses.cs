/*
 * Defines the SOAP reply messages for the Elettori operations, one class for each request class,
 * wrapped in an element named after the operation plus a Response suffix. Each class holds one
 * body member named after the operation plus a Result suffix, with no header. WCF fills a field
 * only when the wrapper name, member name and namespace all match the incoming XML. The result
 * types are DataSet, SQLResult, ResponseInfo, bool, StatusElettorale and Elettore, and each
 * constructor only stores its argument.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ServiceModel;
using System.Data;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettori;

/// <summary>
/// Holds the DataSet answer to ListeAggiunteGetDataSetRequest; the empty constructor leaves it
/// null, so callers should expect null as well as a DataSet with no rows.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteGetDataSetResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteGetDataSetResponse

{
    public ListeAggiunteGetDataSetResponse() { }
    /// <summary>
    /// Stores the reference it is given, with no copy and no check for null.
    /// </summary>
    public ListeAggiunteGetDataSetResponse(System.Data.DataSet ListeAggiunteGetDataSetResult)
    {
        this.ListeAggiunteGetDataSetResult = ListeAggiunteGetDataSetResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet ListeAggiunteGetDataSetResult;
}

/// <summary>
/// This reply returns an SQLResult from the Models namespace, while the insert reply uses the
/// shared ResponseInfo; callers inspect different types for the two outcomes.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteDeleteResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteDeleteResponse
{
    public ListeAggiunteDeleteResponse() { }
    public ListeAggiunteDeleteResponse(SQLResult ListeAggiunteDeleteResult)
    {
        this.ListeAggiunteDeleteResult = ListeAggiunteDeleteResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public SQLResult ListeAggiunteDeleteResult;
}

/// <summary>
/// Wraps the ResponseInfo returned by the insert operation; the empty constructor leaves it null.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteInsertResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteInsertResponse
{
    public ListeAggiunteInsertResponse() { }
    public ListeAggiunteInsertResponse(CommonServiceModels.ResponseInfo ListeAggiunteInsertResult)
    {
        this.ListeAggiunteInsertResult = ListeAggiunteInsertResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public CommonServiceModels.ResponseInfo ListeAggiunteInsertResult;
}

/// <summary>
/// A reply built with the empty constructor holds false, the same value as a real negative answer.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteGetCittadiniPresentiResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteGetCittadiniPresentiResponse
{
    public ListeAggiunteGetCittadiniPresentiResponse() { }
    public ListeAggiunteGetCittadiniPresentiResponse(bool ListeAggiunteGetCittadiniPresentiResult)
    {
        this.ListeAggiunteGetCittadiniPresentiResult = ListeAggiunteGetCittadiniPresentiResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public bool ListeAggiunteGetCittadiniPresentiResult;
}

/// <summary>
/// As in the previous reply, false is both the default and a possible real answer, so the value
/// alone cannot show whether it was ever set.
/// </summary>
[MessageContract(WrapperName = "TestConnettivitaResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class TestConnettivitaResponse

{
    public TestConnettivitaResponse() { }
    public TestConnettivitaResponse(bool TestConnettivitaResult)
    {
        this.TestConnettivitaResult = TestConnettivitaResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public bool TestConnettivitaResult;
}

/// <summary>
/// Returns a StatusElettorale object for the Cittadino integer in GetStatusCittadinoRequest; its
/// reference is null until assigned.
/// </summary>
[MessageContract(WrapperName = "GetStatusCittadinoResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetStatusCittadinoResponse
{
    public GetStatusCittadinoResponse() { }
    public GetStatusCittadinoResponse(StatusElettorale GetStatusCittadinoResult)
    {
        this.GetStatusCittadinoResult = GetStatusCittadinoResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public StatusElettorale GetStatusCittadinoResult;
}

/// <summary>
/// The wrapper is named just "ReadResponse" and holds an Elettore for the Codice that was sent; the
/// element names must match the service for the field to be filled.
/// </summary>
[MessageContract(WrapperName = "ReadResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ReadResponse

{
    public ReadResponse() { }
    public ReadResponse(Elettore ReadResult)
    {
        this.ReadResult = ReadResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public Elettore ReadResult;
}

/// <summary>
/// Returns the DataSet for the eight-field query; the empty constructor leaves it null.
/// </summary>
[MessageContract(WrapperName = "GetDataSetResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetResponse

{
    public GetDataSetResponse() { }
    public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
    {
        this.GetDataSetResult = GetDataSetResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetResult;
}

/// <summary>
/// Holds the DataSet found by NrTessera; its shape matches the other DataSet replies.
/// </summary>
[MessageContract(WrapperName = "GetDataSetByTesseraResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetByTesseraResponse

{
    public GetDataSetByTesseraResponse() { }
    public GetDataSetByTesseraResponse(System.Data.DataSet GetDataSetByTesseraResult)
    {
        this.GetDataSetByTesseraResult = GetDataSetByTesseraResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetByTesseraResult;
}

/// <summary>
/// Holds the DataSet found by Fascicolo; null until a value is assigned.
/// </summary>
[MessageContract(WrapperName = "GetDataSetByFascicoloResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetByFascicoloResponse

{
    public GetDataSetByFascicoloResponse() { }
    public GetDataSetByFascicoloResponse(System.Data.DataSet GetDataSetByFascicoloResult)
    {
        this.GetDataSetByFascicoloResult = GetDataSetByFascicoloResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetByFascicoloResult;
}

/// <summary>
/// Holds the DataSet found by the Data and Numero pair.
/// </summary>
[MessageContract(WrapperName = "GetDataSetByVerbaleResponse", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetByVerbaleResponse

{
    public GetDataSetByVerbaleResponse() { }
    public GetDataSetByVerbaleResponse(System.Data.DataSet GetDataSetByVerbaleResult)
    {
        this.GetDataSetByVerbaleResult = GetDataSetByVerbaleResult;
    }

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetByVerbaleResult;
}
