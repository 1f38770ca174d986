/*
 * Minimal update for one act, chosen by IDAtto, carrying its Volume and its Stampato and Concluso
 * flags.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class SimpleUpdateDTO : BaseDTO
{
    public int IDAtto { get; set; }
    public string Volume { get; set; }
    public bool Stampato { get; set; }
    public bool Concluso { get; set; }
}
