/*
 * Pairs an IDNucleo with an optional Denominazione, declared in the SOAPServices namespace.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices;

public partial class DatiConvivenzeDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public int IDNucleo { get; set; }
    public string? Denominazione { get; set; }
}
