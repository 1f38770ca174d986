// Identity.SharedLibrary: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Identity.SharedLibrary.Application.Common.Options;

/// <summary>
/// The app's "Authentication" settings as the layout takes them. No member is read by the parts
/// (RefreshTokenPolicy reads Authentication:TokenRefreshFrequency from the configuration itself).
/// </summary>
public class TorlanexAuthenticationOptions
{
}
