// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.Territorio;

/// <summary>
/// One row of the list of house numbers with their interior units of a street area.
/// </summary>
public class AreaCircolazioneCivicoInternoListDto : SerializableClass
{
    public int? Civico { get; set; }
    public string Barrato { get; set; }
    public string Scala { get; set; }
    public string Piano { get; set; }
    public string Interno { get; set; }
}
