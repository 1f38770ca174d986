/*
 * Declares one asynchronous call that obtains a portal token without returning it.
 */
namespace Torlanex.Blazor.Components.Services.Portal;

public interface IPortalIntegrationService
{
    Task GetPortalToken();
}
