/*
 * Holds one phase of pratica IDPratica: the FasePratiche value, four dates and an Alert flag. Each
 * date is a non-nullable DateTime, so an unset one reads as DateTime.MinValue.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class DatiFaseDTO : BaseDTO
{
    public int IDPratica { get; set; }
    public FasePratiche Fase { get; set; }
    public DateTime DataFase { get; set; }
    public DateTime DataDecorrenza { get; set; }
    public DateTime DataChiusuraFase { get; set; }
    public bool Alert { get; set; }
    public DateTime DataPrevistaChiusura { get; set; }
}
