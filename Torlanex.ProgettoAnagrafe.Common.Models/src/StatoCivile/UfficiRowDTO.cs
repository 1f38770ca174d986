/*
 * List row for an office, with the same act flags as UfficiDTO but no Disattivo flag and no
 * Required checks.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class UfficiRowDTO : BaseDTO
{
    [Key]
    public int ID { get; set; }

    [MaxLength(50)]
    public string Descrizione { get; set; }
    public bool Nascita { get; set; }
    public bool Matrimonio { get; set; }
    public bool Morte { get; set; }
    public bool Cittadinanza { get; set; }
}
