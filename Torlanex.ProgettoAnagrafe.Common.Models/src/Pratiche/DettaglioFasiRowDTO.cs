/*
 * One row of a phase-detail listing, giving the phase both as a short TipoFase code and as Fase
 * text, with its dates, the Alert flag and the owning IDPratica.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class DettaglioFasiRowDTO : BaseDTO
{
    /// <summary>
    /// Unlike DatiFaseDTO, the phase is not a FasePratiche here but a short plus a string.
    /// </summary>
    public short TipoFase { get; set; }
    public string Fase { get; set; }
    public DateTime Data { get; set; }
    public DateTime Decorrenza { get; set; }
    public DateTime PrevistaChiusura { get; set; }
    public DateTime ChiusuraEffettiva { get; set; }
    public bool Alert { get; set; }
    public int IDPratica { get; set; }
}
