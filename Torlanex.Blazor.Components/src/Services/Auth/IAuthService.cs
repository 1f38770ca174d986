/*
 * Declares asynchronous operations for the logged user, silent login, token retrieval and
 * interception.
 */
namespace Torlanex.Blazor.Components.Services.Auth;
public interface IAuthService
{
    Task<AuthUserType> GetLoggedUserAsync();
    Task LoginSilent(string token);
    Task<string> GetToken();
    Task<InterceptResponse> InterceptAsync();
}
