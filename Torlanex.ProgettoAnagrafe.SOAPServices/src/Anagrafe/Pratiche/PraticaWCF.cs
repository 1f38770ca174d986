/*
 * WCF message contracts for the pratiche query and accertamento operations, with each request
 * paired to its response wrapper. Requests send LogonInfo as a SOAP header and the filters or
 * arguments as ordered body elements in the shared PraticheSoapSchema namespace. The query
 * operations return a DataSet, while the accertamento operations return a ResponseInfo.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

/// <summary>
/// Sends the list query as four separate body elements: phase, state, inactive flag and type
/// filter.
/// </summary>
[MessageContract(WrapperName = "GetDataSet", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class GetDataSetRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    /// <summary>
    /// The filter enums default to the value 0, so an unset filter is still sent, as that value.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public FiltroFasePratiche Fase = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 1)]
    public FiltroStatoPratiche Stato = default;

    /// <summary>
    /// IncludiDisattivi defaults to false.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 2)]
    public bool IncludiDisattivi = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 3)]
    public FiltroTipoPratiche FiltroPratica = default;

    /// <summary>
    /// Copies the header and the four filters into their fields after running the empty
    /// constructor.
    /// </summary>
    public GetDataSetRequest(LogonInfo LogonInfo, FiltroFasePratiche Fase, FiltroStatoPratiche Stato, bool IncludiDisattivi, FiltroTipoPratiche FiltroPratica) : this()
    {
        this.LogonInfo = LogonInfo;
        this.Fase = Fase;
        this.Stato = Stato;
        this.IncludiDisattivi = IncludiDisattivi;
        this.FiltroPratica = FiltroPratica;
    }

    public GetDataSetRequest() { }
}

/// <summary>
/// The result is a single DataSet whose element name comes from the field GetDataSetResult.
/// </summary>
[MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class GetDataSetResponse
{
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public DataSet GetDataSetResult = null!;

    public GetDataSetResponse(DataSet GetDataSetResult)
    {
        this.GetDataSetResult = GetDataSetResult;
    }

    public GetDataSetResponse() { }
}

/// <summary>
/// Unlike GetDataSet, this request packs all of its arguments into one GetDataSetPMArgs object at
/// order 0. New filters can then be added inside that type without changing the body sequence.
/// </summary>
[MessageContract(WrapperName = "GetDataSetPM", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class GetDataSetPMRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public GetDataSetPMArgs GetDataSetPMArgs = null!;

    public GetDataSetPMRequest(LogonInfo LogonInfo, GetDataSetPMArgs GetDataSetPMArgs) : this()
    {
        this.LogonInfo = LogonInfo;
        this.GetDataSetPMArgs = GetDataSetPMArgs;
    }

    public GetDataSetPMRequest() { }
}

/// <summary>
/// Returns the query result as a DataSet named GetDataSetPMResult.
/// </summary>
[MessageContract(WrapperName = "GetDataSetPMResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class GetDataSetPMResponse
{
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public DataSet GetDataSetPMResult = null!;

    public GetDataSetPMResponse(DataSet GetDataSetPMResult)
    {
        this.GetDataSetPMResult = GetDataSetPMResult;
    }

    public GetDataSetPMResponse() { }
}

/// <summary>
/// Sends the pratica ID and the agente accertatore as two ints. Both default to 0 when unset.
/// </summary>
[MessageContract(WrapperName = "AccertamentiGenera", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AccertamentiGeneraRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public int IDPratica = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 1)]
    public int AgenteAccertatore = default;

    public AccertamentiGeneraRequest(LogonInfo LogonInfo, int IDPratica, int AgenteAccertatore) : this()
    {
        this.LogonInfo = LogonInfo;
        this.IDPratica = IDPratica;
        this.AgenteAccertatore = AgenteAccertatore;
    }
    public AccertamentiGeneraRequest() { }
}

/// <summary>
/// Reports the outcome of the generation as a ResponseInfo.
/// </summary>
[MessageContract(WrapperName = "AccertamentiGeneraResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AccertamentiGeneraResponse
{
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public ResponseInfo AccertamentiGeneraResult = null!;

    public AccertamentiGeneraResponse(ResponseInfo AccertamentiGeneraResult)
    {
        this.AccertamentiGeneraResult = AccertamentiGeneraResult;
    }

    public AccertamentiGeneraResponse() { }
}
/// <summary>
/// The update arguments travel as one PraticaInCorsoAccertamentoUpdateArgs object under the element
/// name DatiArgs.
/// </summary>
[MessageContract(WrapperName = "AccertamentiUpdateIncludiPratica", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AccertamentiUpdateIncludiPraticaRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public PraticaInCorsoAccertamentoUpdateArgs DatiArgs = null!;

    public AccertamentiUpdateIncludiPraticaRequest(LogonInfo LogonInfo, PraticaInCorsoAccertamentoUpdateArgs DatiArgs) : this()
    {
        this.LogonInfo = LogonInfo;
        this.DatiArgs = DatiArgs;
    }
    public AccertamentiUpdateIncludiPraticaRequest() { }
}
/// <summary>
/// Returns a ResponseInfo named AccertamentiUpdateIncludiPraticaResult.
/// </summary>
[MessageContract(WrapperName = "AccertamentiUpdateIncludiPraticaResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AccertamentiUpdateIncludiPraticaResponse
{
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public ResponseInfo AccertamentiUpdateIncludiPraticaResult = null!;

    public AccertamentiUpdateIncludiPraticaResponse(ResponseInfo AccertamentiUpdateIncludiPraticaResult)
    {
        this.AccertamentiUpdateIncludiPraticaResult = AccertamentiUpdateIncludiPraticaResult;
    }

    public AccertamentiUpdateIncludiPraticaResponse() { }
}
/// <summary>
/// Uses the same single-object layout as the update request, but with
/// PraticaInCorsoAccertamentoUscitaArgs under the name DatiArgs.
/// </summary>
[MessageContract(WrapperName = "AccertamentiUsciteIncludiGenera", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AccertamentiUsciteIncludiGeneraRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public PraticaInCorsoAccertamentoUscitaArgs DatiArgs = null!;

    public AccertamentiUsciteIncludiGeneraRequest(LogonInfo LogonInfo, PraticaInCorsoAccertamentoUscitaArgs DatiArgs) : this()
    {
        this.LogonInfo = LogonInfo;
        this.DatiArgs = DatiArgs;
    }
    public AccertamentiUsciteIncludiGeneraRequest() { }
}
