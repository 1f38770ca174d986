/*
 * Defines the SOAP message shapes for a group of citizen-registry operations, with one request
 * and/or response class per operation, grouped by region. All of them are wrapped message
 * contracts: each object is written as one XML element named by its WrapperName, in the namespace
 * every member also uses. Every request carries its LogonInfo as a SOAP header and its arguments
 * as body members, in ascending Order. Every response carries a single body member at Order 0
 * holding the result. The StatoCivile alias makes that simple name mean the class from
 * CommonServiceModels.StatoCivile for the fields below.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;
using StatoCivile = Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.StatoCivile;

#region [ 3. GetAPR4 ]

/// <summary>
/// EditorBrowsable Advanced hides the type from default IntelliSense listings without changing
/// serialization. The response body is the element GetAPR4Response wrapping one GetAPR4Result
/// element.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "GetAPR4Response", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetAPR4Response
{
    /// <summary>
    /// The DataSet is carried as XML inside the body; its member name, namespace and Order together
    /// set the element the other side expects, so changing any of them breaks compatibility with
    /// existing clients or services.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetAPR4Result;

    /// <summary>
    /// The empty constructor leaves GetAPR4Result null, so a response built this way and sent as is
    /// carries no DataSet.
    /// </summary>
    public GetAPR4Response() { }

    /// <summary>
    /// The constructor stores the reference it is given; nothing is copied or checked.
    /// </summary>
    public GetAPR4Response(DataSet GetAPR4Result)
    {
        this.GetAPR4Result = GetAPR4Result;
    }
}

#endregion

#region [ 6. StatoCivileUltimoConosciuto ]

/// <summary>
/// The request serializes as a StatoCivileUltimoConosciuto element holding Codice, with the logon
/// data sent separately in the SOAP header.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileUltimoConosciuto", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileUltimoConosciutoRequest
{
    /// <summary>
    /// As a header, LogonInfo is written outside the body wrapper element, under the same namespace
    /// URI as the body members.
    /// </summary>
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// With no Name set, the XML element is named Codice after the field. The empty constructor
    /// leaves it 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public StatoCivileUltimoConosciutoRequest() { }

    /// <summary>
    /// The constructor assigns both values without validation, so a null LogonInfo or any Codice
    /// value is passed through unchanged.
    /// </summary>
    public StatoCivileUltimoConosciutoRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

/// <summary>
/// The result type is the StatoCivile class picked by the alias at the top of the file.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "StatoCivileUltimoConosciutoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileUltimoConosciutoResponse
{
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public StatoCivile StatoCivileUltimoConosciutoResult;

    public StatoCivileUltimoConosciutoResponse() { }

    public StatoCivileUltimoConosciutoResponse(StatoCivile StatoCivileUltimoConosciutoResult)
    {
        this.StatoCivileUltimoConosciutoResult = StatoCivileUltimoConosciutoResult;
    }
}

#endregion

#region [ 7. StatoCivileGetSchema ]

/// <summary>
/// This request has no body members, so its StatoCivileGetSchema wrapper element is sent empty and
/// the header carries the only data.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileGetSchema", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileGetSchemaRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public StatoCivileGetSchemaRequest() { }

    public StatoCivileGetSchemaRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

/// <summary>
/// The result is a DataSet; its contents come from the service and are not shaped here.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileGetSchemaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileGetSchemaResponse
{
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet StatoCivileGetSchemaResult;

    public StatoCivileGetSchemaResponse() { }

    public StatoCivileGetSchemaResponse(DataSet StatoCivileGetSchemaResult)
    {
        this.StatoCivileGetSchemaResult = StatoCivileGetSchemaResult;
    }
}

#endregion

#region [ 17. StatoCivileGetData ]

/// <summary>
/// The wire name is set by WrapperName, StatoCivileGetDataSet, not by the region title, so renaming
/// the region or the class does not affect the messages.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileGetDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileGetDataSetRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Unlike the other state-of-civil-status requests, which use Codice, this one keys the lookup
    /// by IDCittadino, and that field name becomes the element name.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public StatoCivileGetDataSetRequest() { }

    public StatoCivileGetDataSetRequest(LogonInfo LogonInfo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

/// <summary>
/// The response wrapper name adds the Response suffix to the request wrapper name, matching the
/// pattern every operation here follows.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileGetDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileGetDataSetResponse
{
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet StatoCivileGetDataSetResult;

    public StatoCivileGetDataSetResponse() { }

    public StatoCivileGetDataSetResponse(DataSet StatoCivileGetDataSetResult)
    {
        this.StatoCivileGetDataSetResult = StatoCivileGetDataSetResult;
    }
}

#endregion

#region [ 18. StatoCivileAttuale ]

/// <summary>
/// Same shape as the last-known request above, a header LogonInfo plus an int Codice at Order 0,
/// but under its own wrapper element StatoCivileAttuale.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileAttuale", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileAttualeRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public StatoCivileAttualeRequest() { }

    public StatoCivileAttualeRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileAttualeResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileAttualeResponse
{
    /// <summary>
    /// The result again uses the aliased StatoCivile class rather than a DataSet.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public StatoCivile StatoCivileAttualeResult;

    public StatoCivileAttualeResponse() { }

    public StatoCivileAttualeResponse(StatoCivile StatoCivileAttualeResult)
    {
        this.StatoCivileAttualeResult = StatoCivileAttualeResult;
    }
}

#endregion

#region [ 19. StatoCivileRiepilogo ]

/// <summary>
/// Header LogonInfo plus one body int Codice; the wrapper name StatoCivileRiepilogo identifies the
/// operation on the wire.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileRiepilogo", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileRiepilogoRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;

    public StatoCivileRiepilogoRequest() { }

    public StatoCivileRiepilogoRequest(LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "StatoCivileRiepilogoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileRiepilogoResponse
{
    /// <summary>
    /// The result is a ResponseInfo object rather than a DataSet or StatoCivile.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo StatoCivileRiepilogoResult;

    public StatoCivileRiepilogoResponse() { }

    public StatoCivileRiepilogoResponse(ResponseInfo StatoCivileRiepilogoResult)
    {
        this.StatoCivileRiepilogoResult = StatoCivileRiepilogoResult;
    }
}

#endregion

#region [ 24. Insert ]

/// <summary>
/// The Insert request carries three body members, and Order 0, 1, 2 fixes the sequence
/// DatiNuovoCittadino, Simple, GestisciDatiMatrimonio inside the Insert element.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "Insert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class InsertRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// The new citizen's data travel as a DataSet; a null reference here is assigned as is by the
    /// constructor.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet DatiNuovoCittadino;

    /// <summary>
    /// A bool has no null state, so when built with the empty constructor Simple and
    /// GestisciDatiMatrimonio are sent as false, not omitted.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public bool Simple;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public bool GestisciDatiMatrimonio;

    public InsertRequest() { }

    /// <summary>
    /// The argument order of the constructor matches the Order values of the body members, which
    /// keeps calls in line with the wire sequence.
    /// </summary>
    public InsertRequest(LogonInfo LogonInfo, DataSet DatiNuovoCittadino, bool Simple, bool GestisciDatiMatrimonio)
    {
        this.LogonInfo = LogonInfo;
        this.DatiNuovoCittadino = DatiNuovoCittadino;
        this.Simple = Simple;
        this.GestisciDatiMatrimonio = GestisciDatiMatrimonio;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "InsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class InsertResponse
{
    /// <summary>
    /// The outcome of the insert is returned as ResponseInfo.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo InsertResult;

    public InsertResponse() { }

    public InsertResponse(ResponseInfo InsertResult)
    {
        this.InsertResult = InsertResult;
    }
}

#endregion

#region [ 25. VedovanzaEffettuabile ]

/// <summary>
/// The request wraps one int IDCittadino under the VedovanzaEffettuabile element, with the usual
/// LogonInfo header.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "VedovanzaEffettuabile", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class VedovanzaEffettuabileRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public VedovanzaEffettuabileRequest() { }

    public VedovanzaEffettuabileRequest(LogonInfo LogonInfo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "VedovanzaEffettuabileResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class VedovanzaEffettuabileResponse
{
    /// <summary>
    /// The answer arrives as ResponseInfo, the same result type used by Insert and
    /// CodiceFiscaleEsistente.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo VedovanzaEffettuabileResult;

    public VedovanzaEffettuabileResponse() { }

    public VedovanzaEffettuabileResponse(ResponseInfo VedovanzaEffettuabileResult)
    {
        this.VedovanzaEffettuabileResult = VedovanzaEffettuabileResult;
    }
}

#endregion


#region [ RicercaSchedaIndividuale ]

/// <summary>
/// Search request with two strings and a date. Strings left null by the empty constructor are
/// assigned as is.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "RicercaSchedaIndividuale", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RicercaSchedaIndividualeRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string Cognome;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public string Nome;

    /// <summary>
    /// DataNascita is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
    /// absent.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public DateTime DataNascita;

    public RicercaSchedaIndividualeRequest() { }

    /// <summary>
    /// The constructor parameters follow the body Order: Cognome 0, Nome 1, DataNascita 2.
    /// </summary>
    public RicercaSchedaIndividualeRequest(LogonInfo LogonInfo, string Cognome, string Nome, DateTime DataNascita)
    {
        this.LogonInfo = LogonInfo;
        this.Cognome = Cognome;
        this.Nome = Nome;
        this.DataNascita = DataNascita;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "RicercaSchedaIndividualeResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RicercaSchedaIndividualeResponse
{
    /// <summary>
    /// The result type RicercaSchedaIndividualeResults is a dedicated class, not a DataSet.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public RicercaSchedaIndividualeResults RicercaSchedaIndividualeResult;

    public RicercaSchedaIndividualeResponse() { }

    public RicercaSchedaIndividualeResponse(RicercaSchedaIndividualeResults RicercaSchedaIndividualeResult)
    {
        this.RicercaSchedaIndividualeResult = RicercaSchedaIndividualeResult;
    }
}

#endregion

#region [ CodiceFiscaleEsistente ]

/// <summary>
/// The request sends a fiscal code string followed by a flag, in that Order, inside the
/// CodiceFiscaleEsistente element.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "CodiceFiscaleEsistente", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CodiceFiscaleEsistenteRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string CodiceFiscale;

    /// <summary>
    /// AmmetteResidenti is a plain bool sent after CodiceFiscale; the empty constructor leaves it
    /// false.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public bool AmmetteResidenti;

    public CodiceFiscaleEsistenteRequest() { }

    public CodiceFiscaleEsistenteRequest(LogonInfo LogonInfo, string CodiceFiscale, bool AmmetteResidenti)
    {
        this.LogonInfo = LogonInfo;
        this.CodiceFiscale = CodiceFiscale;
        this.AmmetteResidenti = AmmetteResidenti;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "CodiceFiscaleEsistenteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CodiceFiscaleEsistenteResponse
{
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo CodiceFiscaleEsistenteResult;

    public CodiceFiscaleEsistenteResponse() { }

    public CodiceFiscaleEsistenteResponse(ResponseInfo CodiceFiscaleEsistenteResult)
    {
        this.CodiceFiscaleEsistenteResult = CodiceFiscaleEsistenteResult;
    }
}

#endregion


#region [ EstraiDatiDaRaccordoANPR ]

/// <summary>
/// WrapperName is EstraiDatiRaccordoANPR, without the Da in the region title; the wrapper name is
/// what the other side matches.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "EstraiDatiRaccordoANPR", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class EstraiDatiRaccordoANPRRequest
{
    /// <summary>
    /// MessageHeaderAttribute is the full name of the same attribute written as MessageHeader
    /// elsewhere, so the header is produced the same way.
    /// </summary>
    [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// The field is spelled IdCittadino here, while other requests use IDCittadino. XML element
    /// names are case-sensitive, so the spelling must match the counterpart contract.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IdCittadino;

    /// <summary>
    /// Elettorale follows IdCittadino at Order 1 and defaults to false with the empty constructor.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public bool Elettorale;

    public EstraiDatiRaccordoANPRRequest() { }

    public EstraiDatiRaccordoANPRRequest(LogonInfo LogonInfo, int IdCittadino, bool Elettorale)
    {
        this.LogonInfo = LogonInfo;
        this.IdCittadino = IdCittadino;
        this.Elettorale = Elettorale;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "EstraiDatiRaccordoANPRResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class EstraiDatiRaccordoANPRResponse
{
    /// <summary>
    /// The result is a RaccordoANPRDati object.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public RaccordoANPRDati EstraiDatiRaccordoANPRResult;

    public EstraiDatiRaccordoANPRResponse() { }

    public EstraiDatiRaccordoANPRResponse(RaccordoANPRDati EstraiDatiRaccordoANPRResult)
    {
        this.EstraiDatiRaccordoANPRResult = EstraiDatiRaccordoANPRResult;
    }
}

#endregion

#region [ EstraiComposizioneFamigliaANPR ]

/// <summary>
/// One int IdCittadino in the body, with the same spelling as the ANPR data request above, plus the
/// LogonInfo header.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "EstraiComposizioneFamigliaANPR", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class EstraiComposizioneFamigliaANPRRequest
{
    [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IdCittadino;

    public EstraiComposizioneFamigliaANPRRequest() { }

    public EstraiComposizioneFamigliaANPRRequest(LogonInfo LogonInfo, int IdCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IdCittadino = IdCittadino;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "EstraiComposizioneFamigliaANPRResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class EstraiComposizioneFamigliaANPRResponse
{
    /// <summary>
    /// The family composition comes back as a ComposizioneFamigliaANPR object.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ComposizioneFamigliaANPR EstraiComposizioneFamigliaANPRResult;

    public EstraiComposizioneFamigliaANPRResponse() { }

    public EstraiComposizioneFamigliaANPRResponse(ComposizioneFamigliaANPR EstraiComposizioneFamigliaANPRResult)
    {
        this.EstraiComposizioneFamigliaANPRResult = EstraiComposizioneFamigliaANPRResult;
    }
}

#endregion

#region [ GetSchemaDettagliDecesso ]

/// <summary>
/// Like StatoCivileGetSchema, this request has only the header and an empty wrapper element.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetSchemaDettagliDecesso", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaDettagliDecessoRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public GetSchemaDettagliDecessoRequest() { }

    public GetSchemaDettagliDecessoRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetSchemaDettagliDecessoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaDettagliDecessoResponse
{
    /// <summary>
    /// The schema result is returned as a DataSet.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetSchemaDettagliDecessoResult;

    public GetSchemaDettagliDecessoResponse() { }

    public GetSchemaDettagliDecessoResponse(DataSet GetSchemaDettagliDecessoResult)
    {
        this.GetSchemaDettagliDecessoResult = GetSchemaDettagliDecessoResult;
    }
}

#endregion

#region [ GetDataSetSimpleEx ]

/// <summary>
/// Request for a filtered DataSet with five body members, Order 0 to 4, built from filter types
/// plus a free string.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDataSetSimpleEx", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetSimpleExRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// The element name follows the field, so it is Residenza, not the type name FiltroResidenza.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public FiltroResidenza Residenza;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public FiltroSesso Sesso;

    /// <summary>
    /// This field carries the same name as its type, FiltroStatoCivile, so its element is named
    /// FiltroStatoCivile, unlike the sibling filters Residenza, Sesso and InVita.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public FiltroStatoCivile FiltroStatoCivile;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public FiltroInVita InVita;

    /// <summary>
    /// DatiConosciuti is the last body member, a string that stays null if not set.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
    public string DatiConosciuti;

    public GetDataSetSimpleExRequest() { }

    /// <summary>
    /// Arguments are assigned in the same order as the body members; no filter is checked or
    /// defaulted here.
    /// </summary>
    public GetDataSetSimpleExRequest(LogonInfo LogonInfo, FiltroResidenza Residenza, FiltroSesso Sesso, FiltroStatoCivile FiltroStatoCivile, FiltroInVita InVita, string DatiConosciuti)
    {
        this.LogonInfo = LogonInfo;
        this.Residenza = Residenza;
        this.Sesso = Sesso;
        this.FiltroStatoCivile = FiltroStatoCivile;
        this.InVita = InVita;
        this.DatiConosciuti = DatiConosciuti;
    }
}

[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName = "GetDataSetSimpleExResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetDataSetSimpleExResponse
{
    /// <summary>
    /// The filtered result is returned as a DataSet in a GetDataSetSimpleExResult element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetDataSetSimpleExResult;

    public GetDataSetSimpleExResponse() { }

    public GetDataSetSimpleExResponse(DataSet GetDataSetSimpleExResult)
    {
        this.GetDataSetSimpleExResult = GetDataSetSimpleExResult;
    }
}

#endregion
