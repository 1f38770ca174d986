/*
 * Pairs a TipoStampe and a StatoStampaEmissioneTessere enum value with a tessera number kept as
 * text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class EmissioneStampaDTO : BaseDTO
{
    public TipoStampe TipoStampa { get; set; }
    public StatoStampaEmissioneTessere StatoStampa { get; set; }
    public string Tessera { get; set; }
}
