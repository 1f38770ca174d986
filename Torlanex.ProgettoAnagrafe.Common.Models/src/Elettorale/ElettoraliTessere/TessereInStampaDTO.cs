/*
 * Pairs an int NrTessera with an int IDCittadino, the Cittadino display text and a Status string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class TessereInStampaDTO : BaseDTO
{
    public int NrTessera { get; set; }
    public int IDCittadino { get; set; }
    public string Cittadino { get; set; }
    public string Status { get; set; }
}
