/*
 * Wraps the ParameterDTO name/value list used as DocumentoDTO.Options.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DocumentoOptionsDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public List<ParameterDTO> parametri { get; set; }
}
