// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
using Newtonsoft.Json;

namespace Torlanex.Core.Models;

/// <summary>
/// Base of every DTO sent to the REST API: the body of a POST/PUT is the object's own JSON.
/// </summary>
[Serializable]
public class SerializableClass
{
    public string GetJSONstring() => JsonConvert.SerializeObject(this);
}
