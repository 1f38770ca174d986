// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.Territorio;

public class ToponimoDtoBase : SerializableClass
{
    public string Descrizione { get; set; }
}
