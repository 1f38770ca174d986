// Portal.Business.Shared: the maker's shared portal library, not served by any registry; own code, only what the parts call.
namespace Portal.Business.Shared.Auth;

/// <summary>
/// The database infrastructure a signed-in user works on (read from the "InfrastrutturaDb" setting).
/// No instance is named by the code, so a configured value is its number.
/// </summary>
public enum DataBaseInstance
{
}
