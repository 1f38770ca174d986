/*
 * Links a report to an election by IDElezione. Data and Numero are nullable so that Required
 * rejects an omitted value instead of accepting the default 0 or DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali;

public class InsertAssociaElezioneDTO : BaseDTO
{
    [Required(ErrorMessage = "Campo obbligatorio")]
    public DateTime? Data { get; set; }

    [Required(ErrorMessage = "Campo obbligatorio")]
    public int? Numero { get; set; }
    public TipoVerbale Tipo { get; set; }
    public int IDElezione { get; set; }
}
