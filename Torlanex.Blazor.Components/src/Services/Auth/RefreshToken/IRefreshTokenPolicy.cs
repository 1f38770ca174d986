/*
 * Decides from a token and a nullable last-refresh time whether refreshing is due.
 */
namespace Torlanex.Blazor.Components.Services.Auth.RefreshToken;

public interface IRefreshTokenPolicy
{
    public bool IsRefreshTime(string token, DateTime? lastRefreshUpdate);
}
