// Portal.Business.Shared: the maker's shared portal library, not served by any registry; own code, only what the parts call.
namespace Portal.Business.Shared;

/// <summary>
/// A module of the portal the user may open. The sign-in token carries the user's modules in its
/// "Modules" claim as a JSON list of these values.
/// </summary>
public enum TipoModulo
{
    Anagrafe,
    AnagrafeAPIStatoCivile,
}
