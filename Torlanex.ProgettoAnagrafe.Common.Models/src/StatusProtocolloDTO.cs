/*
 * Holds a protocol status code and text, with the protocol year and a long number.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class StatusProtocolloDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public short CodStato { get; set; }

    public string? DescrStato { get; set; }

    public short Anno { get; set; }

    public long Numero { get; set; }
}
