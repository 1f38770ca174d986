/*
 * Row holding a single int NrTessera, which is zero until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class TessereDisponibiliRowDTO : BaseDTO
{
    public int NrTessera { get; set; }
}
