/*
 * List row for a tessera: an int NrTessera, a Stato text capped at 50 characters by MaxLength, the
 * emission and state dates, and a Duplicato flag.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class ElettoraliTessereCittadinoRowDTO : BaseDTO
{
    [Display(Name = "Nr Tessera")]
    public int NrTessera { get; set; }

    [MaxLength(50)]
    public string Stato { get; set; }

    public DateTime Emissione { get; set; }
    [Display(Name = "Data Stato")]
    public DateTime DataStato { get; set; }
    public bool Duplicato { get; set; }
}
