/*
 * Defines the SOAP request messages for the MAIL operations as WCF message contracts, using the
 * same namespace and LogonInfo header as the Elettori requests. Sincronizza and
 * GetIndirizziEmailKSD send only the header inside an empty wrapper. The two MAILGetDataSet
 * requests add body values that select records, either by module and reference ID or by document
 * type, module and citizen ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL;

/// <summary>
/// Only the LogonInfo header is sent; the reply is a ResponseInfo in SincronizzaResponse.
/// </summary>
[MessageContract(WrapperName = "Sincronizza", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class SincronizzaRequest

{
    public SincronizzaRequest() { }
    public SincronizzaRequest(CommonServiceModels.LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;
}

[MessageContract(WrapperName = "MAILGetDataSetByIDRiferimentoDocumentale", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MAILGetDataSetByIDRiferimentoDocumentaleRequest
{
    public MAILGetDataSetByIDRiferimentoDocumentaleRequest() { }
    /// <summary>
    /// The parameters follow the Order values, Modulo and then ID, after the LogonInfo header.
    /// </summary>
    public MAILGetDataSetByIDRiferimentoDocumentaleRequest(CommonServiceModels.LogonInfo LogonInfo, TipoModulo Modulo, int ID)
    {
        this.LogonInfo = LogonInfo;
        this.Modulo = Modulo; this.ID = ID;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Modulo is an enum and ID is an int, so both are always written; with the empty constructor
    /// they go out as the zero enum value and 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public TipoModulo Modulo; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int ID;
}

/// <summary>
/// Narrows the lookup with three body values, compared with the two of the reference-ID variant,
/// and gets a DataSet back.
/// </summary>
[MessageContract(WrapperName = "MAILGetDataSetByIDCittadino", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MAILGetDataSetByIDCittadinoRequest
{
    public MAILGetDataSetByIDCittadinoRequest() { }
    public MAILGetDataSetByIDCittadinoRequest(CommonServiceModels.LogonInfo LogonInfo, TipoDocumento Tipo, TipoModulo Modulo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.Tipo = Tipo; this.Modulo = Modulo; this.IDCittadino = IDCittadino;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Body sequence: Tipo (0), Modulo (1), IDCittadino (2); the constructor takes them in the same
    /// order.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public TipoDocumento Tipo; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public TipoModulo Modulo; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public int IDCittadino;
}


/// <summary>
/// Like Sincronizza, it sends only the header; the reply is a string array.
/// </summary>
[MessageContract(WrapperName = "GetIndirizziEmailKSD", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetIndirizziEmailKSDRequest

{
    public GetIndirizziEmailKSDRequest() { }
    public GetIndirizziEmailKSDRequest(CommonServiceModels.LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;
}
