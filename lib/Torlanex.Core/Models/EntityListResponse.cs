// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models;

/// <summary>
/// A list of entities as the REST API returns it.
/// </summary>
public class EntityListResponse<T>
{
    public List<T> Items { get; set; } = new List<T>();
}
