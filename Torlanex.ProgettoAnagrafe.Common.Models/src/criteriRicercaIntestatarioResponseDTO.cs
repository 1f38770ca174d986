/*
 * Response holding ModelSoggettoDTO items in soggetti; the list has no initializer, so it is null
 * until assigned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public partial class criteriRicercaIntestatarioResponseDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{        
    public List<ModelSoggettoDTO> soggetti { get; set; }
}
