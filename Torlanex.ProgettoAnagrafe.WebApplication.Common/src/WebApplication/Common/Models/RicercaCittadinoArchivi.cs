/*
 * Binds the archive checkboxes of a citizen search: four flags for the Apr archive and three for
 * AIRE, each with a Display label. Two labels repeat across the groups, so the label alone does
 * not show which archive a flag belongs to.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
public class RicercaCittadinoArchivi
{
    [Display(Name = "Residente")]
    public Boolean AprResidenteChecked { get; set; }

    [Display(Name = "Non Residente")]
    public Boolean AprNonResidenteChecked { get; set; }

    [Display(Name = "Deceduto")]
    public bool AprDecedutoChecked { get; set; }

    [Display(Name = "Mai Residente")]
    public bool AprMaiResidenteChecked { get; set; }

    [Display(Name = "AIRE")]
    public Boolean AIRE { get; set; }

    [Display(Name = "Non Residente")]
    public Boolean AIRENonResidente { get; set; }

    [Display(Name = "Deceduto")]
    public Boolean AIREDeceduto { get; set; }
}
