/*
 * Defines the SOAP message contracts for the electoral operations, each as a request class and a
 * partner class whose wrapper name adds Response. Every request here carries a LogonInfo in the
 * SOAP header and its operation's inputs as ordered body members. Every response has no header and
 * a single result member: a Fascicolo, a System.Data.DataSet or a ResponseInfo. No class holds
 * logic. Each only stores the values given to its constructor, so a caller builds a request, WCF
 * writes it as one wrapped XML element, and the reply is read back into the matching response
 * object.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettorali;

using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

/// <summary>
/// IsWrapped = true puts all body members inside one element named by WrapperName in
/// WrapperNamespace. This request therefore travels as a FascicoliReadConVerificaFormazione element
/// with IDFascicolo and then IDCittadino inside it. Changing the wrapper name or namespace changes
/// the wire format that both sides must agree on.
/// </summary>
[MessageContract(WrapperName = "FascicoliReadConVerificaFormazione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliReadConVerificaFormazioneRequest
{
    /// <summary>
    /// LogonInfo is a SOAP header, outside the wrapper element, so it has no Order and stays apart
    /// from the body members. Every request in this file declares it the same way.
    /// </summary>
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Order fixes where each body element is written: 0 comes before 1, so IDFascicolo precedes
    /// IDCittadino inside the wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDFascicolo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int IDCittadino;

    /// <summary>
    /// The parameterless constructor leaves LogonInfo null and both IDs at 0. Because the fields
    /// are public, they can be filled one at a time afterwards.
    /// </summary>
    public FascicoliReadConVerificaFormazioneRequest()
    {
    }
    
    public FascicoliReadConVerificaFormazioneRequest(LogonInfo LogonInfo, int IDFascicolo, int IDCittadino)
    {
        // The parameters have the same names as the fields and hide them, so this. is what copies
        // each argument into its field. Without it, each parameter would be assigned to itself and
        // the field would keep its default.
        this.LogonInfo = LogonInfo;
        this.IDFascicolo = IDFascicolo;
        this.IDCittadino = IDCittadino;
    }
}

/// <summary>
/// The single body member holds the Fascicolo returned by the operation. No header is declared, so
/// LogonInfo is not echoed back.
/// </summary>
[MessageContract(WrapperName = "FascicoliReadConVerificaFormazioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliReadConVerificaFormazioneResponse
{
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public Fascicolo FascicoliReadConVerificaFormazioneResult;

    public FascicoliReadConVerificaFormazioneResponse()
    {
    }
    
    public FascicoliReadConVerificaFormazioneResponse(Fascicolo FascicoliReadConVerificaFormazioneResult)
    {
        this.FascicoliReadConVerificaFormazioneResult = FascicoliReadConVerificaFormazioneResult;
    }
}

/// <summary>
/// Same shape as FascicoliReadConVerificaFormazioneRequest, except that the member at Order 0 is
/// IDRevisioneFormazione instead of IDFascicolo. MessageBodyMemberAttribute is just the long
/// spelling of MessageBodyMember, so both forms mark body members alike.
/// </summary>
[MessageContract(WrapperName = "FascicoliReadByIDRevisioneFormazione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliReadByIDRevisioneFormazioneRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDRevisioneFormazione;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int IDCittadino;

    public FascicoliReadByIDRevisioneFormazioneRequest()
    {
    }
    
    public FascicoliReadByIDRevisioneFormazioneRequest(LogonInfo LogonInfo, int IDRevisioneFormazione, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDRevisioneFormazione = IDRevisioneFormazione;
        this.IDCittadino = IDCittadino;
    }
}

[MessageContract(WrapperName = "FascicoliReadByIDRevisioneFormazioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliReadByIDRevisioneFormazioneResponse
{
    /// <summary>
    /// Like the other Fascicoli read, the result is a typed Fascicolo rather than a DataSet.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public Fascicolo FascicoliReadByIDRevisioneFormazioneResult;

    public FascicoliReadByIDRevisioneFormazioneResponse()
    {
    }
    
    public FascicoliReadByIDRevisioneFormazioneResponse(Fascicolo FascicoliReadByIDRevisioneFormazioneResult)
    {
        this.FascicoliReadByIDRevisioneFormazioneResult = FascicoliReadByIDRevisioneFormazioneResult;
    }
}

/// <summary>
/// The body carries only a citizen ID, and the matching response returns a DataSet instead of a
/// typed model.
/// </summary>
[MessageContract(WrapperName = "Modelli3DGetDataSetByIDCittadino", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class Modelli3DGetDataSetByIDCittadinoRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public Modelli3DGetDataSetByIDCittadinoRequest()
    {
    }
    
    public Modelli3DGetDataSetByIDCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[MessageContract(WrapperName = "Modelli3DGetDataSetByIDCittadinoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class Modelli3DGetDataSetByIDCittadinoResponse
{
    /// <summary>
    /// Because the result is a DataSet, this contract does not fix which tables or columns it
    /// contains.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet Modelli3DGetDataSetByIDCittadinoResult;

    public Modelli3DGetDataSetByIDCittadinoResponse()
    {
    }
    
    public Modelli3DGetDataSetByIDCittadinoResponse(System.Data.DataSet Modelli3DGetDataSetByIDCittadinoResult)
    {
        this.Modelli3DGetDataSetByIDCittadinoResult = Modelli3DGetDataSetByIDCittadinoResult;
    }
}

/// <summary>
/// Uses the same body pair as FascicoliReadConVerificaFormazioneRequest, IDFascicolo at 0 and
/// IDCittadino at 1, but is answered with a DataSet instead of a Fascicolo.
/// </summary>
[MessageContract(WrapperName = "Modelli3DGetDataSetByIDFascicolo", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class Modelli3DGetDataSetByIDFascicoloRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDFascicolo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int IDCittadino;

    public Modelli3DGetDataSetByIDFascicoloRequest()
    {
    }
    
    public Modelli3DGetDataSetByIDFascicoloRequest(LogonInfo LogonInfo, int IDFascicolo, int IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDFascicolo = IDFascicolo;
        this.IDCittadino = IDCittadino;
    }
}

[MessageContract(WrapperName = "Modelli3DGetDataSetByIDFascicoloResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class Modelli3DGetDataSetByIDFascicoloResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet Modelli3DGetDataSetByIDFascicoloResult;

    public Modelli3DGetDataSetByIDFascicoloResponse()
    {
    }
    
    public Modelli3DGetDataSetByIDFascicoloResponse(System.Data.DataSet Modelli3DGetDataSetByIDFascicoloResult)
    {
        this.Modelli3DGetDataSetByIDFascicoloResult = Modelli3DGetDataSetByIDFascicoloResult;
    }
}

/// <summary>
/// Selects by a single revision ID, with no citizen ID in the body.
/// </summary>
[MessageContract(WrapperName = "FascicoliGetDataSetByIDRevisione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliGetDataSetByIDRevisioneRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDRevisione;

    public FascicoliGetDataSetByIDRevisioneRequest()
    {
    }
    
    public FascicoliGetDataSetByIDRevisioneRequest(LogonInfo LogonInfo, int IDRevisione)
    {
        this.LogonInfo = LogonInfo;
        this.IDRevisione = IDRevisione;
    }
}

[MessageContract(WrapperName = "FascicoliGetDataSetByIDRevisioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliGetDataSetByIDRevisioneResponse
{
    /// <summary>
    /// Third DataSet-returning operation in this file, alongside the two Modelli3D reads.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public System.Data.DataSet FascicoliGetDataSetByIDRevisioneResult;

    public FascicoliGetDataSetByIDRevisioneResponse()
    {
    }
    
    public FascicoliGetDataSetByIDRevisioneResponse(System.Data.DataSet FascicoliGetDataSetByIDRevisioneResult)
    {
        this.FascicoliGetDataSetByIDRevisioneResult = FascicoliGetDataSetByIDRevisioneResult;
    }
}

/// <summary>
/// Has the most body members in this file, seven, written by Order 0 to 6: IDRevisione,
/// IDCittadini, Account, Oggetto, CorpoMessaggio, InvioModello3DUOMittente, InvioModello3DUtente.
/// Inserting a member means renumbering the ones after it to keep the intended sequence.
/// </summary>
[MessageContract(WrapperName = "Modelli3dInviaEmail", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class Modelli3dInviaEmailRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDRevisione;

    /// <summary>
    /// A whole array of citizen IDs travels in one body element. The constructor stores the
    /// caller's array reference, so changes made to that array after construction are visible
    /// through this field.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int[] IDCittadini;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public string Account;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public string Oggetto;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
    public string CorpoMessaggio;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
    public string InvioModello3DUOMittente;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
    public string InvioModello3DUtente;

    public Modelli3dInviaEmailRequest()
    {
    }
    
    /// <summary>
    /// Apart from LogonInfo, which comes first, the parameters follow the same order as the Order
    /// values of the body members.
    /// </summary>
    public Modelli3dInviaEmailRequest(LogonInfo LogonInfo, int IDRevisione, int[] IDCittadini, string Account, string Oggetto, string CorpoMessaggio, string InvioModello3DUOMittente, string InvioModello3DUtente)
    {
        this.LogonInfo = LogonInfo;
        this.IDRevisione = IDRevisione;
        this.IDCittadini = IDCittadini;
        this.Account = Account;
        this.Oggetto = Oggetto;
        this.CorpoMessaggio = CorpoMessaggio;
        this.InvioModello3DUOMittente = InvioModello3DUOMittente;
        this.InvioModello3DUtente = InvioModello3DUtente;
    }
}

/// <summary>
/// Returns a ResponseInfo rather than data, as do InviaListeElettorali, UpdateStatoInvioANPR,
/// GetRevisioneAperta and RisincronizzaRettificheNonSoggetteComp.
/// </summary>
[MessageContract(WrapperName = "Modelli3dInviaEmailResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class Modelli3dInviaEmailResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo Modelli3dInviaEmailResult;

    public Modelli3dInviaEmailResponse()
    {
    }
    
    public Modelli3dInviaEmailResponse(ResponseInfo Modelli3dInviaEmailResult)
    {
        this.Modelli3dInviaEmailResult = Modelli3dInviaEmailResult;
    }
}

/// <summary>
/// Declares only the LogonInfo header and no body members, so the InviaListeElettorali wrapper is
/// sent empty and the operation receives nothing but the header.
/// </summary>
[MessageContract(WrapperName = "InviaListeElettorali", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class InviaListeElettoraliRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public InviaListeElettoraliRequest()
    {
    }
    
    public InviaListeElettoraliRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "InviaListeElettoraliResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class InviaListeElettoraliResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo InviaListeElettoraliResult;

    public InviaListeElettoraliResponse()
    {
    }
    
    public InviaListeElettoraliResponse(ResponseInfo InviaListeElettoraliResult)
    {
        this.InviaListeElettoraliResult = InviaListeElettoraliResult;
    }
}

/// <summary>
/// The body combines a revision ID, a citizen ID and a TipoANPRStatoInvio value from
/// Common.Models.Base, in that Order.
/// </summary>
[MessageContract(WrapperName = "UpdateStatoInvioANPR", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateStatoInvioANPRRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDRevisione;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int IDCittadino;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoANPRStatoInvio ANPRStatoInvio;

    public UpdateStatoInvioANPRRequest()
    {
    }
    
    /// <summary>
    /// The constructor writes the type as Common.Models.Base.TipoANPRStatoInvio, while the field
    /// uses the full Torlanex.ProgettoAnagrafe prefix. The short form is resolved through the
    /// enclosing namespaces, so it must keep naming the same type as the field for the assignment
    /// to compile.
    /// </summary>
    public UpdateStatoInvioANPRRequest(LogonInfo LogonInfo, int IDRevisione, int IDCittadino, Common.Models.Base.TipoANPRStatoInvio ANPRStatoInvio)
    {
        this.LogonInfo = LogonInfo;
        this.IDRevisione = IDRevisione;
        this.IDCittadino = IDCittadino;
        this.ANPRStatoInvio = ANPRStatoInvio;
    }
}

[MessageContract(WrapperName = "UpdateStatoInvioANPRResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateStatoInvioANPRResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo UpdateStatoInvioANPRResult;

    public UpdateStatoInvioANPRResponse()
    {
    }
    
    public UpdateStatoInvioANPRResponse(ResponseInfo UpdateStatoInvioANPRResult)
    {
        this.UpdateStatoInvioANPRResult = UpdateStatoInvioANPRResult;
    }
}

/// <summary>
/// The body holds two Common.Models.Base values, Revisione at Order 0 and TipoLista at Order 1, and
/// no IDs.
/// </summary>
[MessageContract(WrapperName = "GetRevisioneAperta", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetRevisioneApertaRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRevisione Revisione;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista TipoLista;

    public GetRevisioneApertaRequest()
    {
    }
    
    public GetRevisioneApertaRequest(LogonInfo LogonInfo, Common.Models.Base.TipoRevisione Revisione, Common.Models.Base.TipoLista TipoLista)
    {
        this.LogonInfo = LogonInfo;
        this.Revisione = Revisione;
        this.TipoLista = TipoLista;
    }
}

[MessageContract(WrapperName = "GetRevisioneApertaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetRevisioneApertaResponse
{
    /// <summary>
    /// Whatever this operation reports comes back inside the ResponseInfo, since the response has
    /// no other member.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo GetRevisioneApertaResult;

    public GetRevisioneApertaResponse()
    {
    }
    
    public GetRevisioneApertaResponse(ResponseInfo GetRevisioneApertaResult)
    {
        this.GetRevisioneApertaResult = GetRevisioneApertaResult;
    }
}

/// <summary>
/// The body is just an array of citizen IDs, and the answer is a ResponseInfo.
/// </summary>
[MessageContract(WrapperName = "RisincronizzaRettificheNonSoggetteComp", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RisincronizzaRettificheNonSoggetteCompRequest
{
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int[] IDCittadini;

    public RisincronizzaRettificheNonSoggetteCompRequest()
    {
    }
    
    public RisincronizzaRettificheNonSoggetteCompRequest(LogonInfo LogonInfo, int[] IDCittadini)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadini = IDCittadini;
    }
}

[MessageContract(WrapperName = "RisincronizzaRettificheNonSoggetteCompResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RisincronizzaRettificheNonSoggetteCompResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RisincronizzaRettificheNonSoggetteCompResult;

    public RisincronizzaRettificheNonSoggetteCompResponse()
    {
    }
    
    public RisincronizzaRettificheNonSoggetteCompResponse(ResponseInfo RisincronizzaRettificheNonSoggetteCompResult)
    {
        this.RisincronizzaRettificheNonSoggetteCompResult = RisincronizzaRettificheNonSoggetteCompResult;
    }
}
