/*
 * Edit model for one revision detail entry, checked with DataAnnotations before use.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class DettagliElettoraleDTO : BaseDTO
{
    public TipoGiudicePopolare GiudicePopolare { get; set; }

    public int ID { get; set; }

    public int IDRevisioneAlbo { get; set; }

    /// <summary>
    /// Declared as int? so that Required can fail. With a plain int the value would always be 0 and
    /// pass.
    /// </summary>
    [Required(ErrorMessage = "Cittadino Richiesto")]
    public int? IDCittadino { get; set; }

    [Required(ErrorMessage = "Motivo Richiesto")]
    public string? Motivo { get; set; }

    /// <summary>
    /// Nullable for the same reason, so an empty date is reported instead of silently becoming
    /// DateTime.MinValue.
    /// </summary>
    [Required(ErrorMessage = "Data Richiesta")]
    public DateTime? DataRichiesta { get; set; }

    public string? Note { get; set; }

    public bool RequisitiSoddisfatti { get; set; }

    public string? RequisitiSoddisfattiMotivo { get; set; }

    public TipoAlbiMotivo Tipo { get; set; }
}
