/*
 * Three strings, FlagAnagrafe, FlagElettorale and Liste, with no validation and null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;

public class StatusElettoraleDTO : BaseDTO
{
    public string FlagAnagrafe { get; set; }
    public string FlagElettorale { get; set; }
    public string Liste { get; set; }
}
