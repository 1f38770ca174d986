/*
 * A record row with an ID, two short text fields, two dates, a Comune name and a flag. MaxLength
 * caps Motivo and Attestazione at 20 characters and Comune at 100, so validation rejects anything
 * longer.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;

public class CittadinoPenaleByCittadinoRowDTO : BaseDTO
{
    public int ID { get; set; }
    [MaxLength(20)]
    public string Motivo { get; set; }
    [MaxLength(20)]
    public string Attestazione { get; set; }
    public DateTime Data { get; set; }
    [MaxLength(100)]
    public string Comune { get; set; }
    public DateTime Scadenza { get; set; }
    [Display(Name = "Escludi Giudici Popolari")]
    public bool EscludiGiudiciPopolari { get; set; }
}
