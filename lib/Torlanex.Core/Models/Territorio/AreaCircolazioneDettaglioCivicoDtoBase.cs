// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.Territorio;

/// <summary>
/// A house number of a street area; the parts name it only in service signatures.
/// </summary>
public class AreaCircolazioneDettaglioCivicoDtoBase : SerializableClass
{
}
