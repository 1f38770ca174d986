// Identity.SharedLibrary: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Identity.SharedLibrary.Application.Common.Enums;

public enum TokenErrorCode
{
    /// <summary>
    /// There is no token to refresh.
    /// </summary>
    NotFullTokenFound,
    /// <summary>
    /// The sign-in service refused the refresh.
    /// </summary>
    TokenRefreshError
}
