/*
 * WCF message contracts for three SOAP operations that advance a case file (pratica) to a new
 * phase: AIRE cancellation for untraceability, the same cancellation outside AIRE, and emigration.
 * Each operation has a request class and a response class. Every request carries the caller's
 * LogonInfo as a SOAP header and the phase data as ordered body elements, and every response
 * returns a single ResponseInfo. All element and wrapper names are qualified with the one
 * namespace held in PraticheSoapSchema, so the contracts only describe the XML shape and hold no
 * behaviour.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

/// <summary>
/// Holds the namespace that every contract in this namespace uses for both its wrapper and its
/// members. Changing the string renames every element on the wire, so clients built against the old
/// value stop matching.
/// </summary>
internal static class PraticheSoapSchema
{
    public const string WSSchema = "http://www.anagrafe-ws.example/webservice/progettoanagrafe";
}

#region [CancellazioneIrreperibilitaAnagraficaAIRE]

/// <summary>
/// Because IsWrapped is true, the body members are written inside one element named by WrapperName
/// in the schema namespace. That element name is what identifies the operation in the SOAP body.
/// </summary>
[MessageContract(WrapperName = "AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIRE", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIRERequest
{
    /// <summary>
    /// As a MessageHeader, LogonInfo goes in the SOAP header and not the body, so it has no Order
    /// and does not shift the body sequence.
    /// </summary>
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    /// <summary>
    /// Body members are serialized in ascending Order. Renumbering or inserting a member changes
    /// the element sequence that existing clients send.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public DatiAvvioProcedimento Istruttoria = null!;

    /// <summary>
    /// `default` here is the enum value 0, whatever member that is, so an unset phase is sent as
    /// that value rather than being left out.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 1)]
    public FasePratiche Fase = default;

    /// <summary>
    /// An unset DateTime is sent as DateTime.MinValue.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 2)]
    public DateTime DataAvanzamento = default;

    /// <summary>
    /// `null!` only silences nullable warnings, so the field is still null at runtime until the
    /// constructor or serializer fills it.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 3)]
    public string Annotazioni = null!;

    /// <summary>
    /// Orders 4 to 7 carry four DataSet payloads, one for each numbered nucleo. A DataSet
    /// serializes itself as XML together with its schema, so the tables' shape travels with the
    /// data.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 4)]
    public DataSet Nucleo1PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 5)]
    public DataSet Nucleo2PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 6)]
    public DataSet Nucleo3PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 7)]
    public DataSet Nucleo4PraticaDettagli = null!;

    /// <summary>
    /// Orders 8 to 10 hold the AIRE-specific cancellation reason, initiative and protocol. They
    /// appear only in this contract and not in the non-AIRE variant.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 8)]
    public TipoCancellazioneCittadinoAIRE AIRECancellazioneMotivo = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 9)]
    public TipoCancellazioneIniziativaAIRE AIRECancellazioneIniziativa = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 10)]
    public string AIREProtocollo = null!;

    /// <summary>
    /// The decorrenza date sits at order 11 here, but at order 8 in the non-AIRE request, because
    /// the AIRE fields come before it.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 11)]
    public DateTime ImpostaDecorrenza = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 12)]
    public DatiAPR4 DatiAPR4Pratica = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 13)]
    public DatiRigetto DatiRigetto = null!;

    /// <summary>
    /// Parameter names match field names exactly, so every assignment needs `this.` to target the
    /// field rather than the parameter. All fifteen members, header included, are copied as given,
    /// with no checks for null.
    /// </summary>
    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIRERequest(LogonInfo LogonInfo, DatiAvvioProcedimento Istruttoria, FasePratiche Fase, DateTime DataAvanzamento, string Annotazioni, DataSet Nucleo1PraticaDettagli, DataSet Nucleo2PraticaDettagli, DataSet Nucleo3PraticaDettagli, DataSet Nucleo4PraticaDettagli, TipoCancellazioneCittadinoAIRE AIRECancellazioneMotivo, TipoCancellazioneIniziativaAIRE AIRECancellazioneIniziativa, string AIREProtocollo, DateTime ImpostaDecorrenza, DatiAPR4 DatiAPR4Pratica, DatiRigetto DatiRigetto) :
        this()
    {
        this.LogonInfo = LogonInfo;
        this.Istruttoria = Istruttoria;
        this.Fase = Fase;
        this.DataAvanzamento = DataAvanzamento;
        this.Annotazioni = Annotazioni;
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo2PraticaDettagli = Nucleo2PraticaDettagli;
        this.Nucleo3PraticaDettagli = Nucleo3PraticaDettagli;
        this.Nucleo4PraticaDettagli = Nucleo4PraticaDettagli;
        this.AIRECancellazioneMotivo = AIRECancellazioneMotivo;
        this.AIRECancellazioneIniziativa = AIRECancellazioneIniziativa;
        this.AIREProtocollo = AIREProtocollo;
        this.ImpostaDecorrenza = ImpostaDecorrenza;
        this.DatiAPR4Pratica = DatiAPR4Pratica;
        this.DatiRigetto = DatiRigetto;
    }

    /// <summary>
    /// The empty constructor leaves every member at its initializer value: null for references, 0
    /// for enums and MinValue for dates.
    /// </summary>
    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIRERequest() { }
}

/// <summary>
/// Wraps the reply in an element named after the request wrapper plus "Response", in the same
/// namespace.
/// </summary>
[MessageContract(WrapperName = "AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResponse
{
    /// <summary>
    /// No Name is set, so the body element takes the field name
    /// AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResult.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public ResponseInfo AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResult = null!;

    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResponse(ResponseInfo AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResult)
    {
        this.AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResult = AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResult;
    }

    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaAIREResponse() { }
}

#endregion

#region [CancellazioneIrreperibilitaAnagrafica]

/// <summary>
/// Shares body orders 0 to 7 with the AIRE request. It has no AIRE reason, initiative or protocol,
/// and adds two boolean flags at the end.
/// </summary>
[MessageContract(WrapperName = "AvanzaFaseCancellazioneIrreperibilitaAnagrafica", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AvanzaFaseCancellazioneIrreperibilitaAnagraficaRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public DatiAvvioProcedimento Istruttoria = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 1)]
    public FasePratiche Fase = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 2)]
    public DateTime DataAvanzamento = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 3)]
    public string Annotazioni = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 4)]
    public DataSet Nucleo1PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 5)]
    public DataSet Nucleo2PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 6)]
    public DataSet Nucleo3PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 7)]
    public DataSet Nucleo4PraticaDettagli = null!;

    /// <summary>
    /// Here the decorrenza date takes order 8, the slot the AIRE request gives to its cancellation
    /// reason.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 8)]
    public DateTime ImpostaDecorrenza = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 9)]
    public DatiAPR4 DatiAPR4Pratica = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 10)]
    public DatiRigetto DatiRigetto = null!;

    /// <summary>
    /// The two flags default to false, so a client that leaves them out still produces a valid
    /// request.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 11)]
    public bool PerAnagrafeTemporanea = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 12)]
    public bool PerCancellazioneStranieroDimora = default;

    /// <summary>
    /// Copies each argument into the same-named field; `this()` only runs the empty constructor
    /// first.
    /// </summary>
    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Istruttoria, FasePratiche Fase, DateTime DataAvanzamento, string Annotazioni, DataSet Nucleo1PraticaDettagli, DataSet Nucleo2PraticaDettagli, DataSet Nucleo3PraticaDettagli, DataSet Nucleo4PraticaDettagli, DateTime ImpostaDecorrenza, DatiAPR4 DatiAPR4Pratica, DatiRigetto DatiRigetto, bool PerAnagrafeTemporanea, bool PerCancellazioneStranieroDimora) :
        this()
    {
        this.LogonInfo = LogonInfo;
        this.Istruttoria = Istruttoria;
        this.Fase = Fase;
        this.DataAvanzamento = DataAvanzamento;
        this.Annotazioni = Annotazioni;
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo2PraticaDettagli = Nucleo2PraticaDettagli;
        this.Nucleo3PraticaDettagli = Nucleo3PraticaDettagli;
        this.Nucleo4PraticaDettagli = Nucleo4PraticaDettagli;
        this.ImpostaDecorrenza = ImpostaDecorrenza;
        this.DatiAPR4Pratica = DatiAPR4Pratica;
        this.DatiRigetto = DatiRigetto;
        this.PerAnagrafeTemporanea = PerAnagrafeTemporanea;
        this.PerCancellazioneStranieroDimora = PerCancellazioneStranieroDimora;
    }
    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaRequest() { }
}

/// <summary>
/// The reply is again a single ResponseInfo, named after the field.
/// </summary>
[MessageContract(WrapperName = "AvanzaFaseCancellazioneIrreperibilitaAnagraficaResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AvanzaFaseCancellazioneIrreperibilitaAnagraficaResponse
{
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public ResponseInfo AvanzaFaseCancellazioneIrreperibilitaAnagraficaResult = null!;

    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaResponse(ResponseInfo AvanzaFaseCancellazioneIrreperibilitaAnagraficaResult)
    {
        this.AvanzaFaseCancellazioneIrreperibilitaAnagraficaResult = AvanzaFaseCancellazioneIrreperibilitaAnagraficaResult;
    }
    public AvanzaFaseCancellazioneIrreperibilitaAnagraficaResponse() { }
}

#endregion

#region [Emigrazione]

/// <summary>
/// Unlike the cancellation requests, order 0 here is the plain int IDIstruttoria, and the full
/// procedure data moves to the last slot, order 19.
/// </summary>
[MessageContract(WrapperName = "AvanzaFaseEmigrazione", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AvanzaFaseEmigrazioneRequest
{
    [MessageHeader(Namespace = PraticheSoapSchema.WSSchema)]
    public LogonInfo LogonInfo = null!;

    /// <summary>
    /// An unset ID is sent as 0.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public int IDIstruttoria = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 1)]
    public FasePratiche Fase = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 2)]
    public DateTime DataAvanzamento = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 3)]
    public string Annotazioni = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 4)]
    public DataSet Nucleo1PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 5)]
    public DataSet Nucleo2PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 6)]
    public DataSet Nucleo3PraticaDettagli = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 7)]
    public DataSet Nucleo4PraticaDettagli = null!;

    /// <summary>
    /// The rejection data comes at order 8, straight after the four DataSet payloads.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 8)]
    public DatiRigetto DatiRigetto = null!;

    /// <summary>
    /// IscriviAIRE and DatiAIRE, at orders 9 and 10, travel together as the flag and its AIRE
    /// registration data.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 9)]
    public bool IscriviAIRE = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 10)]
    public DatiAIRE DatiAIRE = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 11)]
    public DatiAPR4 DatiAPR4Pratica = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 12)]
    public bool ByRevisione = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 13)]
    public DateTime DataDecorrenza = default;

    /// <summary>
    /// Orders 14 to 18 describe the declarant. Citizenship and birth comune are sent as int values,
    /// and the names as strings.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 14)]
    public int DichiaranteCittadino = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 15)]
    public string DichiaranteNome = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 16)]
    public string DichiaranteCognome = null!;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 17)]
    public int DichiaranteComuneNascita = default;

    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 18)]
    public DateTime DichiaranteDataNascita = default;

    /// <summary>
    /// The procedure data sits at the highest order, so it is the last element in the body.
    /// </summary>
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 19)]
    public DatiAvvioProcedimento DatiProcedimento = null!;

    /// <summary>
    /// Sets all twenty-one members, the header plus body orders 0 to 19, straight from the
    /// arguments with no validation.
    /// </summary>
    public AvanzaFaseEmigrazioneRequest(LogonInfo LogonInfo, int IDIstruttoria, FasePratiche Fase, DateTime DataAvanzamento, string Annotazioni, DataSet Nucleo1PraticaDettagli, DataSet Nucleo2PraticaDettagli, DataSet Nucleo3PraticaDettagli, DataSet Nucleo4PraticaDettagli, DatiRigetto DatiRigetto, bool IscriviAIRE, DatiAIRE DatiAIRE, DatiAPR4 DatiAPR4Pratica, bool ByRevisione, DateTime DataDecorrenza, int DichiaranteCittadino, string DichiaranteNome, string DichiaranteCognome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, DatiAvvioProcedimento DatiProcedimento)
    {
        this.LogonInfo = LogonInfo;
        this.IDIstruttoria = IDIstruttoria;
        this.Fase = Fase;
        this.DataAvanzamento = DataAvanzamento;
        this.Annotazioni = Annotazioni;
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo2PraticaDettagli = Nucleo2PraticaDettagli;
        this.Nucleo3PraticaDettagli = Nucleo3PraticaDettagli;
        this.Nucleo4PraticaDettagli = Nucleo4PraticaDettagli;
        this.DatiRigetto = DatiRigetto;
        this.IscriviAIRE = IscriviAIRE;
        this.DatiAIRE = DatiAIRE;
        this.DatiAPR4Pratica = DatiAPR4Pratica;
        this.ByRevisione = ByRevisione;
        this.DataDecorrenza = DataDecorrenza;
        this.DichiaranteCittadino = DichiaranteCittadino;
        this.DichiaranteNome = DichiaranteNome;
        this.DichiaranteCognome = DichiaranteCognome;
        this.DichiaranteComuneNascita = DichiaranteComuneNascita;
        this.DichiaranteDataNascita = DichiaranteDataNascita;
        this.DatiProcedimento = DatiProcedimento;
    }

    public AvanzaFaseEmigrazioneRequest() { }
}

/// <summary>
/// Returns the outcome as a single ResponseInfo element named AvanzaFaseEmigrazioneResult.
/// </summary>
[MessageContract(WrapperName = "AvanzaFaseEmigrazioneResponse", WrapperNamespace = PraticheSoapSchema.WSSchema, IsWrapped = true)]
public class AvanzaFaseEmigrazioneResponse
{
    [MessageBodyMember(Namespace = PraticheSoapSchema.WSSchema, Order = 0)]
    public ResponseInfo AvanzaFaseEmigrazioneResult = null!;

    public AvanzaFaseEmigrazioneResponse(ResponseInfo AvanzaFaseEmigrazioneResult)
    {
        this.AvanzaFaseEmigrazioneResult = AvanzaFaseEmigrazioneResult;
    }

    public AvanzaFaseEmigrazioneResponse() { }
}

#endregion
