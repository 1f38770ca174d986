/*
 * Attaches a free-text NotaTecnica to the event to modify, given as a ModelAttoCollegatoDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public partial class ModelNotaTecnicaDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public ModelAttoCollegatoDTO EventoDaModificare { get; set; }
    public string NotaTecnica { get; set; }
}
