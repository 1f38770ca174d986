/*
 * Records a rigetto and what follows it as three runs of date, protocol number and note (rigetto,
 * risposta, ulteriori accertamenti), with Rigetto and UlterioriAccertamenti as flags, then a
 * closing FaseFinale with its own date and note. FaseExtendedDatiAIRERequestDTO and PraticaDTO
 * nest it.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class DatiRigettoDTO : BaseDTO
{
    /// <summary>
    /// Only the four note strings are nullable; every date stays DateTime.MinValue and every
    /// protocol number 0 when not set.
    /// </summary>
    public bool Rigetto { get; set; }
    public DateTime DataRigetto { get; set; }
    public DateTime ProtocolloData { get; set; }
    public int ProtocolloNumero { get; set; }
    public string? RigettoNote { get; set; }
    public DateTime RispostaData { get; set; }
    public int RispostaProtocollo { get; set; }
    public string? RispostaNote { get; set; }
    public bool UlterioriAccertamenti { get; set; }
    public DateTime UlterioriAccertamentiData { get; set; }
    public string? UlterioriAccertamentiNote { get; set; }
    public FaseFinale Fase { get; set; }
    public DateTime ConslusioneData { get; set; }
    public string? ConclusioneNote { get; set; }
}
