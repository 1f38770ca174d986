/*
 * Defines the wrapped SOAP request and response messages for the ElettoraleTessere operations; the
 * classes hold data only, with no logic. In each Request class, LogonInfo travels as a SOAP
 * header. Its other fields become child elements, in ascending Order, of a body wrapper named
 * after the operation. The matching Response class puts its single Result member under a wrapper
 * whose name adds a Response suffix. Results are a ResponseInfo, an ElettoraleTessera, a Lotto or
 * a System.Data.DataSet. Client and service must agree exactly on the shared namespace, the
 * wrapper names and the member names.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraleTessere;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraleTessere;

#region Classi dei messaggi

/// <summary>
/// Body elements appear in Order sequence: Tessera, then DataRevoca, then Motivo. Changing an Order
/// value reorders the XML, so clients built against the current layout would no longer match it.
/// </summary>
[MessageContract(WrapperName = "RevocaTessera", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RevocaTesseraRequest
{
    /// <summary>
    /// MessageHeader here and MessageHeaderAttribute in the other classes name the same attribute.
    /// Either way, LogonInfo goes into the SOAP header and not into the wrapped body.
    /// </summary>
    [MessageHeader(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public int Tessera;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 1)]
    public DateTime DataRevoca;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 2)]
    public string Motivo;
    /// <summary>
    /// Leaves every field at its default: LogonInfo and Motivo null, Tessera 0, and DataRevoca
    /// DateTime.MinValue, because DateTime is a value type.
    /// </summary>
    public RevocaTesseraRequest()
    {
    }

    /// <summary>
    /// The parameters share the field names, so the this. prefix is what sends each value to the
    /// field instead of assigning the parameter to itself.
    /// </summary>
    public RevocaTesseraRequest(LogonInfo LogonInfo, int Tessera, DateTime DataRevoca, string Motivo)
    {
        this.LogonInfo = LogonInfo;
        this.Tessera = Tessera;
        this.DataRevoca = DataRevoca;
        this.Motivo = Motivo;
    }
}

/// <summary>
/// The outcome comes back as a ResponseInfo, not as data, in one child element named
/// RevocaTesseraResult.
/// </summary>
[MessageContract(WrapperName = "RevocaTesseraResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RevocaTesseraResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RevocaTesseraResult;
    public RevocaTesseraResponse()
    {
    }

    public RevocaTesseraResponse(ResponseInfo RevocaTesseraResult)
    {
        this.RevocaTesseraResult = RevocaTesseraResult;
    }
}

/// <summary>
/// The wrapper is named just Read, and its only body child is the string Codice. The Lotti
/// operations below use an int ID as their key instead.
/// </summary>
[MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public string Codice;
    public ReadRequest()
    {
    }

    public ReadRequest(LogonInfo LogonInfo, string Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadResponse
{
    /// <summary>
    /// The whole ElettoraleTessera comes back as a single element named ReadResult. Its inner
    /// layout is set by that type, not by this contract.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public ElettoraleTessera ReadResult;
    public ReadResponse()
    {
    }

    public ReadResponse(ElettoraleTessera ReadResult)
    {
        this.ReadResult = ReadResult;
    }
}

/// <summary>
/// Carries only the header, so the body is an empty GetDataSet element. GetDataSetEtichette,
/// StampaEtichetteGetSchema, StampaTessereGetSchema and LottiGetDataSet have the same shape.
/// </summary>
[MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    public GetDataSetRequest()
    {
    }

    public GetDataSetRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetResponse
{
    /// <summary>
    /// DataSet serializes through its own IXmlSerializable implementation. Its tables and columns
    /// are therefore set by whatever fills it, not by this message contract.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetResult;
    public GetDataSetResponse()
    {
    }

    public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
    {
        this.GetDataSetResult = GetDataSetResult;
    }
}

/// <summary>
/// Same header-only shape as GetDataSetRequest, under the GetDataSetEtichette wrapper.
/// </summary>
[MessageContract(WrapperName = "GetDataSetEtichette", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetEtichetteRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    public GetDataSetEtichetteRequest()
    {
    }

    public GetDataSetEtichetteRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "GetDataSetEtichetteResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetEtichetteResponse
{
    /// <summary>
    /// Typed only as DataSet, so a client must know the expected tables from outside this contract.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetEtichetteResult;
    public GetDataSetEtichetteResponse()
    {
    }

    public GetDataSetEtichetteResponse(System.Data.DataSet GetDataSetEtichetteResult)
    {
        this.GetDataSetEtichetteResult = GetDataSetEtichetteResult;
    }
}

/// <summary>
/// A header-only request whose reply is a DataSet, under the StampaEtichetteGetSchema wrapper.
/// </summary>
[MessageContract(WrapperName = "StampaEtichetteGetSchema", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaEtichetteGetSchemaRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    public StampaEtichetteGetSchemaRequest()
    {
    }

    public StampaEtichetteGetSchemaRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "StampaEtichetteGetSchemaResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaEtichetteGetSchemaResponse
{
    /// <summary>
    /// Comes back as a DataSet in the same form as the data-carrying responses, so one client-side
    /// reader can handle both.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet StampaEtichetteGetSchemaResult;
    public StampaEtichetteGetSchemaResponse()
    {
    }

    public StampaEtichetteGetSchemaResponse(System.Data.DataSet StampaEtichetteGetSchemaResult)
    {
        this.StampaEtichetteGetSchemaResult = StampaEtichetteGetSchemaResult;
    }
}

/// <summary>
/// Mirrors StampaEtichetteGetSchemaRequest for the Tessere variant, with only the wrapper name
/// differing.
/// </summary>
[MessageContract(WrapperName = "StampaTessereGetSchema", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaTessereGetSchemaRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    public StampaTessereGetSchemaRequest()
    {
    }

    public StampaTessereGetSchemaRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "StampaTessereGetSchemaResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaTessereGetSchemaResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet StampaTessereGetSchemaResult;
    public StampaTessereGetSchemaResponse()
    {
    }

    public StampaTessereGetSchemaResponse(System.Data.DataSet StampaTessereGetSchemaResult)
    {
        this.StampaTessereGetSchemaResult = StampaTessereGetSchemaResult;
    }
}

/// <summary>
/// Sends a client-built DataSet in the body. Whether its tables match what the handler expects is
/// not enforced by this class.
/// </summary>
[MessageContract(WrapperName = "StampaEtichetteSet", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaEtichetteSetRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet Etichette;
    public StampaEtichetteSetRequest()
    {
    }

    public StampaEtichetteSetRequest(LogonInfo LogonInfo, System.Data.DataSet Etichette)
    {
        this.LogonInfo = LogonInfo;
        this.Etichette = Etichette;
    }
}

[MessageContract(WrapperName = "StampaEtichetteSetResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaEtichetteSetResponse
{
    /// <summary>
    /// The result of a Set call is a ResponseInfo status, not data. The caller learns the outcome
    /// only through StampaEtichetteSetResult.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo StampaEtichetteSetResult;
    public StampaEtichetteSetResponse()
    {
    }

    public StampaEtichetteSetResponse(ResponseInfo StampaEtichetteSetResult)
    {
        this.StampaEtichetteSetResult = StampaEtichetteSetResult;
    }
}

/// <summary>
/// Same shape as StampaEtichetteSetRequest, but the DataSet is carried in a field named Tessere.
/// </summary>
[MessageContract(WrapperName = "StampaTessereSet", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaTessereSetRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet Tessere;
    public StampaTessereSetRequest()
    {
    }

    public StampaTessereSetRequest(LogonInfo LogonInfo, System.Data.DataSet Tessere)
    {
        this.LogonInfo = LogonInfo;
        this.Tessere = Tessere;
    }
}

[MessageContract(WrapperName = "StampaTessereSetResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StampaTessereSetResponse
{
    /// <summary>
    /// Like StampaEtichetteSetResponse, this returns a ResponseInfo status element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo StampaTessereSetResult;
    public StampaTessereSetResponse()
    {
    }

    public StampaTessereSetResponse(ResponseInfo StampaTessereSetResult)
    {
        this.StampaTessereSetResult = StampaTessereSetResult;
    }
}

/// <summary>
/// Stato is sent first (Order 0) and Comunitari second. Stato is a StatoCittadino, so its XML form
/// depends on that type.
/// </summary>
[MessageContract(WrapperName = "GetDataSetTessereDaStampare", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetTessereDaStampareRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public StatoCittadino Stato;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 1)]
    public bool Comunitari;
    public GetDataSetTessereDaStampareRequest()
    {
    }

    /// <summary>
    /// Arguments follow body order. Calling the parameterless constructor instead leaves Comunitari
    /// false and LogonInfo null.
    /// </summary>
    public GetDataSetTessereDaStampareRequest(LogonInfo LogonInfo, StatoCittadino Stato, bool Comunitari)
    {
        this.LogonInfo = LogonInfo;
        this.Stato = Stato;
        this.Comunitari = Comunitari;
    }
}

[MessageContract(WrapperName = "GetDataSetTessereDaStampareResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetTessereDaStampareResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetTessereDaStampareResult;
    public GetDataSetTessereDaStampareResponse()
    {
    }

    public GetDataSetTessereDaStampareResponse(System.Data.DataSet GetDataSetTessereDaStampareResult)
    {
        this.GetDataSetTessereDaStampareResult = GetDataSetTessereDaStampareResult;
    }
}

/// <summary>
/// Comunitari is the only body member, so this request sends the header plus one bool element.
/// </summary>
[MessageContract(WrapperName = "GetDataSetEtichetteDaStampare", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetEtichetteDaStampareRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public bool Comunitari;
    public GetDataSetEtichetteDaStampareRequest()
    {
    }

    public GetDataSetEtichetteDaStampareRequest(LogonInfo LogonInfo, bool Comunitari)
    {
        this.LogonInfo = LogonInfo;
        this.Comunitari = Comunitari;
    }
}

[MessageContract(WrapperName = "GetDataSetEtichetteDaStampareResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetEtichetteDaStampareResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetEtichetteDaStampareResult;
    public GetDataSetEtichetteDaStampareResponse()
    {
    }

    public GetDataSetEtichetteDaStampareResponse(System.Data.DataSet GetDataSetEtichetteDaStampareResult)
    {
        this.GetDataSetEtichetteDaStampareResult = GetDataSetEtichetteDaStampareResult;
    }
}

/// <summary>
/// IDLotto is an int, so a request built with the parameterless constructor sends 0.
/// </summary>
[MessageContract(WrapperName = "GetDataSetTessereDisponibili", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetTessereDisponibiliRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public int IDLotto;
    public GetDataSetTessereDisponibiliRequest()
    {
    }

    public GetDataSetTessereDisponibiliRequest(LogonInfo LogonInfo, int IDLotto)
    {
        this.LogonInfo = LogonInfo;
        this.IDLotto = IDLotto;
    }
}

[MessageContract(WrapperName = "GetDataSetTessereDisponibiliResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetTessereDisponibiliResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet GetDataSetTessereDisponibiliResult;
    public GetDataSetTessereDisponibiliResponse()
    {
    }

    public GetDataSetTessereDisponibiliResponse(System.Data.DataSet GetDataSetTessereDisponibiliResult)
    {
        this.GetDataSetTessereDisponibiliResult = GetDataSetTessereDisponibiliResult;
    }
}

/// <summary>
/// Sends four ordered body elements: DataCarico, NrIniziale, NrFinale, Comunitari. Nothing here
/// checks that NrIniziale is not greater than NrFinale; for example, 50 and 10 are sent exactly as
/// given.
/// </summary>
[MessageContract(WrapperName = "LottiCarico", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiCaricoRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.DateTime DataCarico;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 1)]
    public int NrIniziale;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 2)]
    public int NrFinale;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 3)]
    public bool Comunitari;
    public LottiCaricoRequest()
    {
    }

    /// <summary>
    /// Parameters follow the body Order, so positional calls line up with the XML layout.
    /// </summary>
    public LottiCaricoRequest(LogonInfo LogonInfo, System.DateTime DataCarico, int NrIniziale, int NrFinale, bool Comunitari)
    {
        this.LogonInfo = LogonInfo;
        this.DataCarico = DataCarico;
        this.NrIniziale = NrIniziale;
        this.NrFinale = NrFinale;
        this.Comunitari = Comunitari;
    }
}

[MessageContract(WrapperName = "LottiCaricoResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiCaricoResponse
{
    /// <summary>
    /// The load outcome comes back only as a ResponseInfo, with no DataSet of the lots created.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo LottiCaricoResult;
    public LottiCaricoResponse()
    {
    }

    public LottiCaricoResponse(ResponseInfo LottiCaricoResult)
    {
        this.LottiCaricoResult = LottiCaricoResult;
    }
}

/// <summary>
/// Header-only request whose reply is a DataSet of Lotto data.
/// </summary>
[MessageContract(WrapperName = "LottiGetDataSet", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiGetDataSetRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    public LottiGetDataSetRequest()
    {
    }

    public LottiGetDataSetRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "LottiGetDataSetResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiGetDataSetResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet LottiGetDataSetResult;
    public LottiGetDataSetResponse()
    {
    }

    public LottiGetDataSetResponse(System.Data.DataSet LottiGetDataSetResult)
    {
        this.LottiGetDataSetResult = LottiGetDataSetResult;
    }
}

/// <summary>
/// ID is the int key of a single Lotto. Its result type is Lotto, unlike the DataSet returned by
/// LottiGetDataSet.
/// </summary>
[MessageContract(WrapperName = "LottiRead", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiReadRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public int ID;
    public LottiReadRequest()
    {
    }

    public LottiReadRequest(LogonInfo LogonInfo, int ID)
    {
        this.LogonInfo = LogonInfo;
        this.ID = ID;
    }
}

[MessageContract(WrapperName = "LottiReadResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiReadResponse
{
    /// <summary>
    /// Returns one Lotto as a single element named LottiReadResult.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public Lotto LottiReadResult;
    public LottiReadResponse()
    {
    }

    public LottiReadResponse(Lotto LottiReadResult)
    {
        this.LottiReadResult = LottiReadResult;
    }
}

/// <summary>
/// Comunitari is the only body member, as in GetDataSetEtichetteDaStampareRequest.
/// </summary>
[MessageContract(WrapperName = "LottiGetDataSetDisponibili", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiGetDataSetDisponibiliRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public bool Comunitari;
    public LottiGetDataSetDisponibiliRequest()
    {
    }

    public LottiGetDataSetDisponibiliRequest(LogonInfo LogonInfo, bool Comunitari)
    {
        this.LogonInfo = LogonInfo;
        this.Comunitari = Comunitari;
    }
}

[MessageContract(WrapperName = "LottiGetDataSetDisponibiliResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class LottiGetDataSetDisponibiliResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet LottiGetDataSetDisponibiliResult;
    public LottiGetDataSetDisponibiliResponse()
    {
    }

    public LottiGetDataSetDisponibiliResponse(System.Data.DataSet LottiGetDataSetDisponibiliResult)
    {
        this.LottiGetDataSetDisponibiliResult = LottiGetDataSetDisponibiliResult;
    }
}

/// <summary>
/// Update carries the header plus five ordered body members. Element names come from field names as
/// written, so IDCIttadino, with its uppercase I, is the name on the wire, and renaming the field
/// changes the message.
/// </summary>
[MessageContract(WrapperName = "Update", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.servizi.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public string Codice;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 1)]
    public string Status;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 2)]
    public int IDCIttadino;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 3)]
    public System.DateTime DataEmissione;
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 4)]
    public bool Duplicato;
    /// <summary>
    /// Leaves Codice and Status null, IDCIttadino 0, DataEmissione DateTime.MinValue and Duplicato
    /// false.
    /// </summary>
    public UpdateRequest()
    {
    }

    /// <summary>
    /// Arguments follow the body Order: Codice, Status, IDCIttadino, DataEmissione, Duplicato.
    /// </summary>
    public UpdateRequest(LogonInfo LogonInfo, string Codice, string Status, int IDCIttadino, System.DateTime DataEmissione, bool Duplicato)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
        this.Status = Status;
        this.IDCIttadino = IDCIttadino;
        this.DataEmissione = DataEmissione;
        this.Duplicato = Duplicato;
    }
}

/// <summary>
/// The update outcome comes back as a ResponseInfo element named UpdateResult, under an
/// UpdateResponse wrapper.
/// </summary>
[MessageContract(WrapperName = "UpdateResponse", WrapperNamespace = "http://www.servizi.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateResponse
{
    [MessageBodyMember(Namespace = "http://www.servizi.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo UpdateResult;
    public UpdateResponse()
    {
    }

    public UpdateResponse(ResponseInfo UpdateResult)
    {
        this.UpdateResult = UpdateResult;
    }
}

#endregion
