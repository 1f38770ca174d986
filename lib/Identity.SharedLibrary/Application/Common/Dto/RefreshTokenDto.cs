// Identity.SharedLibrary: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Identity.SharedLibrary.Application.Common.Dto;

/// <summary>
/// Body and reply of the token refresh: the access token (JWT) and its refresh token.
/// </summary>
public class RefreshTokenDto
{
    public string Token { get; set; }
    public string RefreshToken { get; set; }
}
