/*
 * Grid row for a tessera with load, emission and state dates, Valida and Duplicato flags, and a
 * Cittadino display string. MaxLength caps Stato at 9, Descrizione at 50 and Cittadino at 174
 * characters, and validation rejects longer text.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class ElettoraliTessereRowDTO : BaseDTO
{
    public int NrTessera { get; set; }
    [Display(Name = "Data Carico")]
    public DateTime DataCarico { get; set; }
    [MaxLength(9)]
    public string Stato { get; set; }
    [Display(Name = "Data Emissione")]
    public DateTime DataEmissione { get; set; }
    [MaxLength(50)]
    public string Descrizione { get; set; }
    [Display(Name = "Data Stato")]
    public DateTime DataStato { get; set; }
    public bool Valida { get; set; }
    public bool Duplicato { get; set; }
    [MaxLength(174)]
    public string Cittadino { get; set; }
}
