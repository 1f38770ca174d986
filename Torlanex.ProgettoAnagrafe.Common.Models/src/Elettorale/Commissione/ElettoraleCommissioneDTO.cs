/*
 * Commission made of a list of members, each pairing the ID of a responsible person with a role
 * code held as a short.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Commissione;

public class ComponentiDTO : BaseDTO
{
    [Required(ErrorMessage = "La colonna 'Responsabile' è obbligatoria")]
    public int IDResponsabile { get; set; }

    public short Ruolo { get; set; }
}
public class ElettoraleCommissioneDTO : BaseDTO
{
    public List<ComponentiDTO> Componenti { get; set; }
}
