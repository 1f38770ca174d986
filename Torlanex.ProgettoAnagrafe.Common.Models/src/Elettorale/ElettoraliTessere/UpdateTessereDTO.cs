/*
 * Edit model for one tessera: Codice holds the number as text under the label "Nr Tessera",
 * alongside Status, the owner IDCittadino, DataEmissione and the Duplicato flag, each with its own
 * Display label.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class UpdateTessereDTO : BaseDTO
{

    [Display(Name = "Nr Tessera")] public string Codice { get; set; }

    [Display(Name = "Stato della Tessera")]
    public string Status { get; set; }

    [Display(Name = "Elettore")]
    public int IDCittadino { get; set; }

    [Display(Name = "Data Emissione")]
    public DateTime DataEmissione { get; set; }

    [Display(Name = "È un Duplicato")] public bool Duplicato { get; set; }
}
