/*
 * Arguments to update an accertamento identified by IDAccertamento on pratica IDPratica. It
 * repeats the insert args' kind, date, agent, Iscrizione_ checks, Cancellazione_ pair and outcome
 * flags. It has no Inserimento, Status, IDUscita, file bytes or the three extra free-text fields,
 * so none of those can be changed through it.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PraticaInCorsoAccertamentoUpdateArgsDTO : BaseDTO
{
    public MacroTipologiaPratica MacroTipologia { get; set; }
    public int IDPratica { get; set; }
    public int IDAccertamento { get; set; }
    public DateTime DataAccertamento { get; set; }
    public int AgenteAccertatore { get; set; }
    /// <summary>
    /// Iscrizione_AreaCircolazione and Iscrizione_Civico are int ids, and the remaining address
    /// parts are strings, as in the insert args.
    /// </summary>
    public bool Iscrizione_IndirizzoEsatto { get; set; }
    public int Iscrizione_AreaCircolazione { get; set; }
    public int Iscrizione_Civico { get; set; }
    public string Iscrizione_Barrato { get; set; }
    public string Iscrizione_Scala { get; set; }
    public string Iscrizione_Piano { get; set; }
    public string Iscrizione_CivicoInterno { get; set; }
    public TipologiaResidenza Iscrizione_ResidenzaTipologia { get; set; }
    public string Iscrizione_ResidenzaDescrizione { get; set; }
    public bool Iscrizione_AbitazioneEffettiva { get; set; }
    public bool Iscrizione_AltriComponentiAggiuntivi { get; set; }
    public TipoAlloggioTitolo Iscrizione_AlloggioTitolo { get; set; }
    public TipoAlloggioTipo Iscrizione_AlloggioTipo { get; set; }
    public TipoMotivoTrasferimento Iscrizione_MotivoTrasferimento { get; set; }
    public string Iscrizione_EventualeIndirizzoAltroConiuge { get; set; }
    public TipoEventualeTrasferimento Iscrizione_TipoEventualeTrasferimento { get; set; }
    public bool Iscrizione_EventualeIndirizzoSconosciuto { get; set; }
    public string Osservazioni { get; set; }
    public string Note { get; set; }
    public DateTime Cancellazione_Data { get; set; }
    public TipoCancellazioneMotivo Cancellazione_Motivo { get; set; }
    /// <summary>
    /// The outcome flags are independent bools here too, so both can be set at once.
    /// </summary>
    public bool ConclusoPositivamente { get; set; }
    public bool ConclusoNegativamente { get; set; }
}
