/*
 * Selects a register listing by three enums: register type, section and application status. Any
 * unset value falls back to that enum's zero.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class CompartimentoRequestDTO : BaseDTO
{
    public TipoAlbo Albo { get; set; }
    public TipoCompartimento Compartimento { get; set; }
    public TipoStatusDomandeAlbo Status { get; set; }
}
