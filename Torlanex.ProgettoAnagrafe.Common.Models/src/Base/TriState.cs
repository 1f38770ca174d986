/*
 * Three-valued option whose Display attributes give each member a label, including the third
 * value, UseDefault.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    public enum TriState
    {
        [Display(Name = "No")] False,
        [Display(Name = "Si")] True,
        [Display(Name = "Entrambi")] UseDefault
    }
}
