/*
 * Edit model for a Lotto: the load date, the first and last numbers, the first available number
 * and a Comunitari flag.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class LottoDTO : BaseDTO
{
    public int ID { get; set; }
    [Display(Name = "Data Carico")]
    public DateTime DataCarico { get; set; }
    /// <summary>
    /// The range starts at 1, so 0 or any negative value fails validation with the shown message,
    /// and the double upper bound admits every positive int.
    /// </summary>
    [Range(1, Double.MaxValue, ErrorMessage = "È necessario inserire un valore diverso da Zero!")]
    [Display(Name = "Nr. Iniziale")]
    public int NrIniziale { get; set; }
    [Range(1, Double.MaxValue, ErrorMessage = "È necessario inserire un valore diverso da Zero!")]
    [Display(Name = "Nr. Finale")]
    public int NrFinale { get; set; }
    public int PrimaDisponibile { get; set; }
    public bool Comunitari { get; set; }
}
