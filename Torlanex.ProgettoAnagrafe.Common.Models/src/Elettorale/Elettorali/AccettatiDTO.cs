/*
 * Holds six independent boolean flags that default to false on a new instance; nothing in the
 * class ties one flag to another.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class AccettatiDTO : BaseDTO
{
    public bool Normale { get; set; }
    public bool Trento { get; set; }
    public bool Bolzano { get; set; }
    public bool ValleAosta { get; set; }
    public bool ComunitariaComunali { get; set; }
    public bool ComunitariaParlamentoEuropeo { get; set; }
}
