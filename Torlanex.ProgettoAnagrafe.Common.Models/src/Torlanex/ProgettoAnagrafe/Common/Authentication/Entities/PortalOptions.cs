/*
 * Settings holder for portal addresses; only BaseUrl is declared nullable.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Authentication.Entities;

public class PortalOptions
{
    public string PortalUrl { get; set; }
    public string PortalHostPageRelativePath { get; set; }
    public string? BaseUrl { get; set; }
}
