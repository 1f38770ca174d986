// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.Territorio;

/// <summary>
/// An interior unit of a house number; the parts name it only in service signatures.
/// </summary>
public class AreaCircolazioneDettaglioCivicoInternoDtoBase : SerializableClass
{
}
