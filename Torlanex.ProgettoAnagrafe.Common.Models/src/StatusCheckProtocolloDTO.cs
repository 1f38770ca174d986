/*
 * Holds a protocol check status as a short code plus optional Descizione text.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class StatusCheckProtocolloDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
	public short CodStato { get; set; }
	public string? Descizione { get; set; }
}
