/*
 * Links a record ID to an act key given as KeyDTO, its StatoAtto, notes and IDAttoStatoCivile.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class RaccordoStatoCivileDTO : BaseDTO
{
    public int ID { get; set; }
    public KeyDTO? Chiave { get; set; }
    public StatoAtto Stato { get; set; }
    public string? Note { get; set; }
	public int IDAttoStatoCivile { get; set; }
}
