/*
 * Driving licence categories whose Display names equal their identifiers. Values run from 0 to 11
 * in declaration order, so F is 4 and DS is 11, and reordering changes those numbers.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'CategoriaPatente' enum.
    /// </summary>
    public enum CategoriaPatente
    {
        [Display(Name = "A")]
        A,
        [Display(Name = "B")]
        B,
        [Display(Name = "C")]
        C,
        [Display(Name = "D")]
        D,
        [Display(Name = "F")]
        F,
        [Display(Name = "BE")]
        BE,
        [Display(Name = "CE")]
        CE,
        [Display(Name = "DE")]
        DE,
        [Display(Name = "AS")]
        AS,
        [Display(Name = "BS")]
        BS,
        [Display(Name = "CS")]
        CS,
        [Display(Name = "DS")]
        DS
    }
}
