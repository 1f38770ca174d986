/*
 * Describes a correction: the linked event it targets, free-text details and the id of the
 * correction type.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelRettificaDTO : BaseDTO
{
    public ModelAttoCollegatoDTO eventoCollegato { get; set; }

    public string dettaglioRettifica { get; set; }

    public string idTipoRettifica { get; set; }
}
