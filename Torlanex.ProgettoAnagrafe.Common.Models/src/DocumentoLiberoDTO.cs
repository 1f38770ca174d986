/*
 * Carries a free document's image bytes, its module and whether its preview was already shown.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DocumentoLiberoDTO : BaseDTO
{
	public TipoModulo Modulo { get; set; }
    public byte[]? Image { get; set; }
	public bool AnteprimaVisualizzata { get; set; }
}
