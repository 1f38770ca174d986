/*
 * Request to record one citizen's application to a register, with type, judge kind, date, protocol
 * and status.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class InsertDomandeRequestDTO : BaseDTO
{
    public TipoAlbo Tipo { get; set; }
    public TipoGiudicePopolare GiudicePopolare { get; set; }
    public int IDCittadino { get; set; }

    /// <summary>
    /// Nullable so that Required rejects a missing date; a non-nullable DateTime would always pass
    /// as DateTime.MinValue.
    /// </summary>
    [Required(ErrorMessage = "Data richiesta!")]
    public DateTime? Data { get; set; }

    public string? Protocollo { get; set; }
    public TipoStatusDomandeAlbo Status { get; set; }
}
