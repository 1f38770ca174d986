/*
 * Arguments to insert an accertamento on pratica IDPratica: its kind and status, date and agent,
 * the Iscrizione_ address and dwelling checks, the Cancellazione_ date and reason, the outcome
 * flags and the file bytes. PraticaInCorsoAccertamentoUpdateArgsDTO repeats the shared fields, so
 * changes to one usually need the other.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PraticaInCorsoAccertamentoInsertArgsDTO : BaseDTO
{
    /// <summary>
    /// Inserimento sits beside IDAccertamento; the update args carry only the id.
    /// </summary>
    public bool Inserimento { get; set; }
    public int IDAccertamento { get; set; }
    public MacroTipologiaPratica MacroTipologia { get; set; }
    public TipoStatusAccertamento Status { get; set; }
    public int IDPratica { get; set; }
    public DateTime DataAccertamento { get; set; }
    public int AgenteAccertatore { get; set; }
    public bool Iscrizione_IndirizzoEsatto { get; set; }
    /// <summary>
    /// Address parts split as in PraticaDettagliRowDTO, but area and civico are int ids here rather
    /// than strings.
    /// </summary>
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
    /// <summary>
    /// These three free-text fields complete the alloggio title, alloggio type and transfer reason
    /// enums; the update args have no counterpart for them.
    /// </summary>
    public string Iscrizione_AlloggioTitolo_Altro { get; set; }
    public string Iscrizione_AlloggioTipo_Osservazioni { get; set; }
    public string Iscrizione_MotivoTrasferimento_Altro { get; set; }
    /// <summary>
    /// IDUscita is an int, so 0 when no uscita is set; PianificaUscitaArgsDTO sends these args
    /// alongside the uscita args.
    /// </summary>
    public int IDUscita { get; set; }
    public DateTime Cancellazione_Data { get; set; }
    public TipoCancellazioneMotivo Cancellazione_Motivo { get; set; }
    /// <summary>
    /// The two outcome flags are separate bools, so the type allows both to be true or both false.
    /// </summary>
    public bool ConclusoPositivamente { get; set; }
    public bool ConclusoNegativamente { get; set; }
    /// <summary>
    /// Raw accertamento bytes, declared non-nullable, unlike FileAccertamentoDTO.File.
    /// </summary>
    public byte[] Accertamento { get; set; }
}
